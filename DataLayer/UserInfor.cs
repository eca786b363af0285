/*
 * Process-wide static slots shared by the screens. Program sets StationID and UserName from the
 * command line, and the tests read SNrule and KeyLabelPath after a form opens. Any code may
 * overwrite any field.
 */
namespace DataLayer
{
    public static class UserInfor
    {
        public static string StationID;
        public static string UserName;
        public static string LineID;
        public static string Product_Infor;
        public static string SNrule;
        public static string KeyLabelID;
        public static string KeyLabelPath;
        public static string OutGitfSN;
        public static string ResultPrint;
        public static string Reprint_LabelPath;
        public static string Reprint_SNLabelID;
        public static string Reprint_KeyLabelID;
        public static string Reprint_GiftLabelID;
        public static string Reprint_CartonLabelID;
        public static string Reprint_PalletLabelID;
        public static string Reprint_SNbyWo;
    }
}

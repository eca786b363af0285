/*
 * Entry point. It needs four arguments: screen, station id, user and password. It stops on a
 * failed login, then stores the station and user in UserInfor and runs the chosen form.
 */
using ControllLayer;
using DataLayer;
using System;
using System.Windows.Forms;

namespace Packing
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length < 4)
            {
                MessageBox.Show("Packing.exe <KEYSN|PCBA|REPRINT> <stationId> <user> <password>");
                return;
            }
            if (!new CheckLoginStaus().CheckLogin(args[2], args[3]))
            {
                MessageBox.Show("Sai tài khoản hoặc mật khẩu");
                return;
            }
            UserInfor.StationID = args[1];
            UserInfor.UserName = args[2];

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string screen = args[0].ToUpper();
            // ToUpper makes the screen name case-insensitive, and any name other than PCBA or
            // REPRINT opens the key-SN form: pcba gives frmPCBA, xyz gives frmKeySn.
            Application.Run(screen == "PCBA" ? new frmPCBA() : screen == "REPRINT" ? (Form)new frmReprint() : new frmKeySn());
        }
    }
}

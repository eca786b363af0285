/*
 * Drives the PCBA screen in the same way as the key-SN one. Open waits for the label format and
 * completed count. The cases cover loading, a bind that prints, test printing on two lines, and a
 * sub that is too long.
 */
using DataLayer;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Packing.Tests
{
    public class PCBATests
    {
        static frmPCBA Open()
        {
            return Ui.Open(() => new frmPCBA(), f => f.format != null && Ui.Find<TextBox>(f, "txtComQty").Text != "");
        }

        [Fact]
        public void Open_loads_the_label_of_the_product_and_station_type()
        {
            Ui.Run("L1_PCBA_01", () =>
            {
                using (var form = Open())
                {
                    Assert.Equal("WO2312001", Ui.Find<TextBox>(form, "txtWO").Text);
                    // This station type loads pcba_label.txt into the same KeyLabelPath slot the
                    // key-SN screen uses.
                    Assert.Equal("pcba_label.txt", Path.GetFileName(UserInfor.KeyLabelPath));
                    Assert.Equal("0", Ui.Find<TextBox>(form, "txtComQty").Text);
                }
            });
        }

        [Fact]
        public void Print_binds_the_sub_and_prints_the_label_for_the_SN()
        {
            // The count starts at 0 here too, so one bind makes txtComQty 1.
            Ui.Run("L1_PCBA_02", () =>
            {
                using (var form = Open())
                {
                    Ui.Type(form, "txtSN", "RV5231200005");
                    Ui.Type(form, "txtSub", "KS-SUB-2312000005-REV-A");
                    Ui.Click(form, "btnPrint");
                    Ui.Assert(() => Ui.Find<TextBox>(form, "txtComQty").Text == "1", "completed quantity not updated");
                    var label = Ui.Printed().Single();
                    // Unlike the key screen, lblSN carries the gift SN rather than the sub, and
                    // lblProductName comes from the product record.
                    Assert.Equal("RV5231200005", label["lblSN"]);
                    Assert.Equal("WIFI ROUTER AX3000", label["lblProductName"]);
                    Assert.Empty(Ui.Messages);
                }
            });
        }

        [Fact]
        public void Test_prints_the_label_for_the_typed_sub()
        {
            Ui.Run("L1_PCBA_01", () =>
            {
                using (var form = Open())
                {
                    Ui.Type(form, "txtSub", "KS-SUB-TEST");
                    Ui.Click(form, "btnTest");
                    Ui.Assert(() => Ui.Printed().Count == 1, "nothing printed");
                    // Test printing puts the typed sub itself into lblSN.
                    Assert.Equal("KS-SUB-TEST", Ui.Printed()[0]["lblSN"]);
                }
            });
            // Line L3's customer has no ship code.
            Ui.Run("L3_PCBA_01", () =>
            {
                using (var form = Open())
                {
                    // Line L3 again prints an empty lblShipCode.
                    Ui.Type(form, "txtSub", "KS-SUB-TEST");
                    Ui.Click(form, "btnTest");
                    Ui.Assert(() => Ui.Printed().Count == 1, "nothing printed");
                    Assert.Equal("", Ui.Printed()[0]["lblShipCode"]);
                }
            });
        }

        [Fact]
        public void Print_refuses_a_sub_of_45_characters()
        {
            Ui.Run("L1_PCBA_01", () =>
            {
                using (var form = Open())
                {
                    Ui.Type(form, "txtSN", "RV5231200007");
                    // KS followed by 43 zeros makes a 45-character sub. It is refused with the
                    // empty-or-wrong SN message before anything prints.
                    Ui.Type(form, "txtSub", "KS" + new string('0', 43));
                    Ui.Click(form, "btnPrint");
                    Ui.WaitMessage("Chưa nhập SN hoặc SN nhập vào sai");
                    Assert.Empty(Ui.Printed());
                }
            });
        }
    }
}

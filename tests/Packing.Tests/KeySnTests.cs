/*
 * Drives the key-SN screen against the server's seed data, with the station id of each case
 * choosing the line and its work order. Open waits until the form has loaded its label format and
 * completed quantity. Scan fills the SN and key boxes and presses Print. The cases cover loading,
 * a line with no active work order, a good bind and its repeat, test printing, and refused scans.
 */
using DataLayer;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Packing.Tests
{
    // Against the SFC stand-in (stubs/sfc), started by the test command with its seed data.
    public class KeySnTests
    {
        /// <summary>
        /// Readiness means a loaded label format and a non-empty txtComQty, so no assertion sees a
        /// half-loaded form.
        /// </summary>
        static frmKeySn Open()
        {
            return Ui.Open(() => new frmKeySn(), f => f.format != null && Ui.Find<TextBox>(f, "txtComQty").Text != "");
        }

        static void Scan(Form form, string sn, string key)
        {
            Ui.Type(form, "txtSN", sn);
            Ui.Type(form, "txtSub", key);
            Ui.Click(form, "btnPrint");
        }

        [Fact]
        public void Open_shows_the_active_work_order_and_loads_the_key_label()
        {
            Ui.Run("L1_KEYSN_01", () =>
            {
                using (var form = Open())
                {
                    Assert.Equal("WO2312001", Ui.Find<TextBox>(form, "txtWO").Text);
                    Assert.Equal("PO2312001", Ui.Find<TextBox>(form, "txtPO").Text);
                    Assert.Equal("RV5-AX3000", Ui.Find<TextBox>(form, "txtProductCode").Text);
                    // The seed work order gives 8 here and a completed count of 3. The refusal
                    // cases below expect that 3 to stay unchanged.
                    Assert.Equal("8", Ui.Find<TextBox>(form, "txtSFCPO").Text);
                    Assert.Equal("3", Ui.Find<TextBox>(form, "txtComQty").Text);
                    // Opening the form also fills the shared UserInfor slots, so the SN rule and
                    // key label path are read from there.
                    Assert.Equal("RV5", UserInfor.SNrule);
                    Assert.Equal("key_label.txt", Path.GetFileName(UserInfor.KeyLabelPath));
                    Assert.NotEmpty(Ui.Find<ComboBox>(form, "cboPrinter").Items);
                }
            });
        }

        [Fact]
        public void Open_refuses_a_line_without_an_active_work_order()
        {
            Ui.Run("L2_KEYSN_01", () =>
            {
                // Uses new and Show instead of Open, because this form never becomes ready: it
                // shows the not-active message and disposes itself.
                using (var form = new frmKeySn())
                {
                    // The box is fetched before Show so it can still be checked after the form has
                    // disposed itself.
                    var wo = Ui.Find<TextBox>(form, "txtWO");
                    form.Show();
                    Ui.WaitMessage("Workorder not active");
                    Ui.Assert(() => form.IsDisposed, "the form stayed open");
                    Assert.Equal("", wo.Text);
                }
            });
        }

        [Fact]
        public void Print_binds_the_key_prints_its_label_and_counts_the_unit_complete()
        {
            // On this station the completed count starts at 0, so one bind makes it 1.
            Ui.Run("L1_KEYSN_02", () =>
            {
                using (var form = Open())
                {
                    Scan(form, "RV5231200004", "KS2312000004");
                    Ui.Assert(() => Ui.Find<TextBox>(form, "txtComQty").Text == "1", "completed quantity not updated");
                    Assert.Equal("PASS", Ui.Find<Label>(form, "lbStatus").Text);
                    var label = Ui.Printed().Single();
                    Assert.Equal("KS2312000004", label["lblSN"]);
                    Assert.Equal("WO2312001", label["lblWO"]);
                    Assert.Equal("AASPV-RV5", label["lblCodeAASPV"]);
                    Assert.Empty(Ui.Messages);

                    // The same SN and key pair scanned again is refused, and the server's text
                    // follows the Error: prefix.
                    Scan(form, "RV5231200004", "KS2312000004");
                    Assert.Contains("already passed", Ui.WaitMessage("Error: "));
                }
            });
        }

        [Fact]
        public void Test_prints_the_key_label_for_the_typed_key()
        {
            Ui.Run("L1_KEYSN_01", () =>
            {
                using (var form = Open())
                {
                    // With no key typed, Test only prompts. With a key, the label carries it
                    // uppercased, so ks0000000099 prints as KS0000000099.
                    Ui.Click(form, "btnTest");
                    Ui.WaitMessage("Vui lòng nhập Key SN để in thử");
                    Ui.Type(form, "txtSub", "ks0000000099");
                    Ui.Click(form, "btnTest");
                    Ui.Assert(() => Ui.Printed().Count == 1, "nothing printed");
                    Assert.Equal("KS0000000099", Ui.Printed()[0]["lblSN"]);
                    Assert.Equal("PO2312001", Ui.Printed()[0]["lblPO"]);
                }
            });
            // Line L3's customer has no ship code.
            Ui.Run("L3_KEYSN_01", () =>
            {
                using (var form = Open())
                {
                    // On line L3 the missing ship code prints as an empty field instead of failing
                    // the print.
                    Ui.Type(form, "txtSub", "KS0000000301");
                    Ui.Click(form, "btnTest");
                    Ui.Assert(() => Ui.Printed().Count == 1, "nothing printed");
                    Assert.Equal("", Ui.Printed()[0]["lblShipCode"]);
                }
            });
        }

        /// <summary>
        /// Each case gives the SN, the key and the start of the expected message. They are an empty
        /// SN, an SN not starting with RV5, a key not starting with KS, a gift unknown to the
        /// server, and a key already bound to another unit.
        /// </summary>
        [Theory]
        [InlineData("", "KS2312000006", "Chưa nhập SN hoặc SN nhập vào sai")]
        [InlineData("XX5231200006", "KS2312000006", "SN nhập vào không đúng")]
        [InlineData("RV5231200006", "AB2312000006", "SN nhập vào không đúng")]
        [InlineData("RV5239999999", "KS2312000006", "Error: Gift RV5239999999 not found")]
        [InlineData("RV5231200006", "KS2312000001", "Có lỗi xảy ra: KS2312000001 is already bound")]
        public void Print_refuses_a_wrong_scan_an_unknown_gift_and_a_key_bound_elsewhere(string sn, string key, string message)
        {
            Ui.Run("L1_KEYSN_01", () =>
            {
                using (var form = Open())
                {
                    Scan(form, sn, key);
                    Ui.WaitMessage(message);
                    // Pump does not fail on timeout; it just waits up to 3 s for txtSN to be
                    // re-enabled before the nothing-printed and count-still-3 checks.
                    Ui.Pump(() => Ui.Find<TextBox>(form, "txtSN").Enabled, 3000);
                    Assert.Empty(Ui.Printed());
                    Assert.Equal("3", Ui.Find<TextBox>(form, "txtComQty").Text);
                }
            });
        }
    }
}

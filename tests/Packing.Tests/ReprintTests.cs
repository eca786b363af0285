/*
 * Drives the reprint screen. Check types an id, presses btnCheck and waits for grid rows or a
 * message, Rows reads the grid, and Print selects a row and a label type and presses btnPrint. The
 * cases cover history lookups, each label kind, carton and pallet contents, printing every SN of a
 * work order, lookup and connection failures, and refusals.
 */
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Packing.Tests
{
    public class ReprintTests
    {
        static frmReprint Check(string id)
        {
            // The form counts as open once cboPrinter has items, since the grid stays empty until
            // a Check.
            var form = Ui.Open(() => new frmReprint(), f => Ui.Find<ComboBox>(f, "cboPrinter").Items.Count > 0);
            Ui.Type(form, "txtSN", id);
            Ui.Click(form, "btnCheck");
            var grid = Ui.Find<DataGridView>(form, "dataGridView1");
            // Waits up to 10 s for a real row or any message, ignoring the grid's blank new row.
            // It does not fail on timeout.
            Ui.Pump(() => grid.Rows.Cast<DataGridViewRow>().Any(r => !r.IsNewRow) || Ui.Messages.Any(), 10000);
            return form;
        }

        static string[][] Rows(Form form)
        {
            // Each row becomes its cell values as strings, with the trailing new-row line skipped.
            return Ui.Find<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray()).ToArray();
        }

        static void Print(Form form, string type, int row = 0)
        {
            var grid = Ui.Find<DataGridView>(form, "dataGridView1");
            // Clearing first leaves only the chosen row selected, and a negative row leaves none,
            // which the refusal test needs.
            grid.ClearSelection();
            if (row >= 0) grid.Rows[row].Selected = true;
            Ui.Find<ComboBox>(form, "cboReprint").SelectedItem = type;
            Ui.Click(form, "btnPrint");
        }

        [Fact]
        public void Check_an_SN_fills_its_packing_history_and_an_unknown_id_gives_the_server_message()
        {
            Ui.Run("L1_REPRINT_01", () =>
            {
                // The lowercase id still finds SN2312000001 and returns its single row of five
                // values.
                using (var form = Check("sn2312000001"))
                    Assert.Equal(new[] { "SN2312000001", "RV5231200001", "KS2312000001", "CT2312001", "PL2312001" }, Rows(form).Single());
                using (var form = Check("NOPE-0001"))
                {
                    // The server's own text follows the fixed lookup-failure prefix.
                    Assert.Contains("No packing history for NOPE-0001", Ui.WaitMessage("Có lỗi trong quá trình lấy thông tin"));
                    Assert.Empty(Rows(form));
                }
            });
        }

        [Fact]
        public void Check_a_work_order_fills_its_units()
        {
            Ui.Run("L1_REPRINT_01", () =>
            {
                using (var form = Check("wo2312001"))
                {
                    // Work order WO2312001 has seven units, and each row's third cell holds the
                    // work order.
                    Assert.Equal(7, Rows(form).Length);
                    Assert.All(Rows(form), r => Assert.Equal("WO2312001", r[2]));
                }
            });
        }

        /// <summary>
        /// Each case gives the label type, the template it must load, the value expected in lblSN
        /// and the SN to check. A key label prints the key, while SN and gift labels print the gift
        /// SN.
        /// </summary>
        [Theory]
        [InlineData("SN LABEL", "sn_label.txt", "RV5231200002", "SN2312000002")]
        [InlineData("KEY LABEL", "key_label.txt", "KS2312000002", "SN2312000002")]
        [InlineData("GIFTBOX LABEL", "gift_label.txt", "RV5231200002", "SN2312000002")]
        [InlineData("SN LABEL", "sn_label.txt", "RV5231200301", "SN2312000301")] // its factory has no address
        public void Print_a_row_prints_that_label_and_confirms_the_reprint(string type, string template, string id, string sn)
        {
            Ui.Run("L1_REPRINT_01", () =>
            {
                using (var form = Check(sn))
                {
                    Print(form, type);
                    Assert.Contains("Reprint " + type + " of " + id, Ui.WaitMessage("Dữ liệu in upload lên hệ thống PASS"));
                    var label = Ui.Printed().Single();
                    // The key label comes from the header line label: name split at its colon, so
                    // it holds the template file name.
                    Assert.Equal(template, label["label"]);
                    Assert.Equal(id, label["lblSN"]);
                    Assert.Equal("RV5-AX3000", label["lblSkuCode"]);
                }
            });
        }

        [Fact]
        public void Print_refuses_a_row_whose_product_lookup_fails_or_cannot_reach_the_server()
        {
            Ui.Run("L1_REPRINT_01", () =>
            {
                // This unit has no key, so its SN label prints but its key label fails the product
                // lookup.
                using (var form = Check("RV5231200007"))
                {
                    Print(form, "SN LABEL");
                    Ui.WaitMessage("Dữ liệu in upload lên hệ thống PASS");
                    Print(form, "KEY LABEL"); // the unit has no key
                    Assert.Contains("Unknown id", Ui.WaitMessage("Lấy thông tin sản phẩm không thành công"));
                    // Settings is internal to the Packing assembly, so it is reached by
                    // reflection. Pointing Urlstring at port 1 makes the next lookup fail to
                    // connect.
                    var settings = (ApplicationSettingsBase)typeof(frmReprint).Assembly.GetType("Packing.Properties.Settings").GetProperty("Default").GetValue(null);
                    string url = (string)settings["Urlstring"];
                    settings["Urlstring"] = "http://localhost:1";
                    // Clearing drops the earlier PASS message, so the final check covers only the
                    // attempts that followed.
                    Ui.Messages.Clear();
                    try
                    {
                        Print(form, "SN LABEL");
                        Ui.WaitMessage("Connection Error");
                        Ui.WaitMessage("Lấy thông tin sản phẩm không thành công");
                    }
                    finally { settings["Urlstring"] = url; }
                    // Across the whole case, only the first SN label ever printed.
                    Assert.Single(Ui.Printed());
                    Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("Dữ liệu in upload"));
                }
            });
        }

        [Fact]
        public void Print_a_carton_label_lists_the_gifts_in_the_carton()
        {
            Ui.Run("L1_REPRINT_01", () =>
            {
                using (var form = Check("RV5231200001"))
                {
                    Print(form, "CARTON LABEL");
                    Ui.WaitMessage("Dữ liệu in upload lên hệ thống PASS");
                    var label = Ui.Printed().Single();
                    Assert.Equal("carton_label.txt", label["label"]);
                    Assert.Equal("CT2312001", label["lblCartonID"]);
                    Assert.Equal("2", label["lblCartonQty"]);
                    // The carton holds two gifts, so the third gift field prints empty.
                    Assert.Equal(new[] { "RV5231200001", "RV5231200002", "" }, new[] { label["lblGift1"], label["lblGift2"], label["lblGift3"] });
                }
            });
        }

        [Fact]
        public void Print_a_pallet_label_lists_the_cartons_on_the_pallet()
        {
            Ui.Run("L1_REPRINT_01", () =>
            {
                using (var form = Check("PL2312001"))
                {
                    Assert.Equal(4, Rows(form).Length);
                    // The pallet lookup returns four rows. Row 2 is used for the pallet label,
                    // which lists the pallet's two cartons.
                    Print(form, "PALLET LABEL", 2);
                    Ui.WaitMessage("Dữ liệu in upload lên hệ thống PASS");
                    var label = Ui.Printed().Single();
                    Assert.Equal("pallet_label.txt", label["label"]);
                    Assert.Equal("PL2312001", label["lblPalletID"]);
                    Assert.Equal("2", label["lblPalletQty"]);
                    Assert.Equal(new[] { "CT2312001", "CT2312002" }, new[] { label["lblGift1"], label["lblGift2"] });
                }
            });
        }

        [Fact]
        public void Print_SN_by_WO_prints_every_SN_of_the_work_order_in_order()
        {
            Ui.Run("L1_REPRINT_01", () =>
            {
                using (var form = Check("WO2312001"))
                {
                    // With row 3 selected, all seven SNs of the work order print, in ordinal
                    // order, starting at SN2312000001.
                    Print(form, "SN BY WO", 3);
                    Ui.Assert(() => Ui.Printed().Count == 7, "not every SN printed");
                    var printed = Ui.Printed().Select(l => l["lblSN"]).ToArray();
                    Assert.Equal(printed.OrderBy(s => s, System.StringComparer.Ordinal), printed);
                    Assert.Equal("SN2312000001", printed[0]);
                }
            });
        }

        [Fact]
        public void Print_refuses_without_a_type_or_a_selected_row()
        {
            Ui.Run("L1_REPRINT_01", () =>
            {
                // A work order is checked first on a form that is then closed. The SN BY WO
                // refusal below must therefore hold even after an earlier work-order check in the
                // same process.
                using (Check("WO2312001")) { }
                using (var form = Check("SN2312000003"))
                {
                    // Three refusals in turn: no label type, no selected row, and SN BY WO on a
                    // grid filled from an SN.
                    Print(form, null);
                    Ui.WaitMessage("Vui lòng chọn loại tem cần in lại!!!");
                    Print(form, "SN LABEL", -1);
                    Ui.WaitMessage("Vui lòng chọn giá trị muốn in");
                    Print(form, "SN BY WO"); // the grid holds an SN's history, not a work order
                    Ui.WaitMessage("Vui lòng CHECK WO trước khi in SN BY WO");
                    Assert.Empty(Ui.Printed());
                }
            });
        }
    }
}

/*
 * Runs a packing-station window that pairs a scanned gift serial number with a scanned key serial
 * number and prints a key label through the BarTender print engine. On construction it fetches the
 * station's active work-order product data from the shop-floor server, shows it, and keeps the raw
 * JSON and the serial rule in the static UserInfor state. It then downloads the label template and
 * opens it in the engine. Each print checks both scans against prefix rules, gets the unit SN the
 * server maps to the gift SN, checks that unit's status, posts a BIND of the key SN, fills the
 * template's named substrings from the stored product JSON and prints, then reports pass or fail
 * with the elapsed time to a connect_final endpoint. PrintLabel relies on GetPOInformation having
 * finished, because it reads the stored JSON and the opened format.
 */
using Seagull.BarTender.Print;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

using Serilog;
using System.Text.Json;
using System.Net;
using System.IO;
using ControllLayer;
using DataLayer;
using System.Net.Http;

namespace Packing
{
    /// <summary>
    /// The form is borderless, so the logo, the status bar and the form surface start a window drag
    /// on mouse down. Closing the form or pressing Exit ends the whole application, not just this
    /// window.
    /// </summary>
    public class frmKeySn : Form
    {      
        private GroupBox groupBox3;
        private NumericUpDown numQty;
        private ComboBox cboPrinter;
        private Label label3;
        private Label label2;
        private PictureBox pictureBox1;
        private ImageList imageList1;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox txtStatusBar;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label lbStatus;
        private Button btnPrint;
        private Label label1;
        private TextBox txtSub;
        private TextBox txtSN;
        private Label lbSub;
        private TableLayoutPanel tableLayoutPanel2;
        private Button btnExit;
        private Button btnTest;

        /// <summary>
        /// ReleaseCapture and SendMessage from user32 let a mouse-down hand the drag over to
        /// Windows, which moves a window that has no title bar; all three MouseDown handlers use
        /// this pair.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern void ReleaseCapture();
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern void SendMessage(IntPtr hwnd, int wmsg, int wparam, int lparam);

        /// <summary>
        /// Used as the caption of the message box shown when the print engine fails to start or
        /// open the template.
        /// </summary>
        public String appName = "Packing Label Print";
        /// <summary>
        /// Created in GetPOInformation after the template download, so it stays null until that
        /// finishes. Dispose stops it when the form is disposed.
        /// </summary>
        public Engine engine = null;
        /// <summary>
        /// The downloaded template opened in the engine. PrintLabel clears and writes its
        /// substrings and prints it, so it must be set before any print or test print.
        /// </summary>
        public LabelFormatDocument format = null;

        /// <summary>
        /// Designer container for components such as imageList1; it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Label label17;
        /// <summary>
        /// These read-only boxes are display only: GetPOInformation fills them from the product
        /// record, and txtComQty is filled by Get_Qty_Complete.
        /// </summary>
        private TextBox txtWO;
        private TextBox txtSFCPO;
        private TextBox txtComQty;
        private TextBox txtProductCode;
        private Label label6;
        private Label label13;
        private TextBox txtTo;
        private Label label12;
        private TextBox txtFrom;
        private Label label14;
        private Label label9;
        private Label label11;
        private TextBox txtRegionCode;
        private Label label10;
        private Label label8;
        private TextBox txtPO;
        private TextBox txtProductName;



        /// <summary>
        /// GetPOInformation is async void and is not awaited, so the constructor returns as soon as
        /// its first request is pending. The text boxes, engine and format are filled later,
        /// possibly after the Load handler has already run.
        /// </summary>
        public frmKeySn()
        {
            InitializeComponent();
            GetPOInformation();
        }        

        /// <summary>
        /// Contains no await, so it runs to completion on the caller's thread before the returned
        /// task completes. The only result that matters is the path written to
        /// UserInfor.KeyLabelPath.
        /// </summary>
        public async Task<string> DownloadLabel(string urlLabel)
        {
            WebClient webClient = new WebClient();
            Uri uri = new Uri(urlLabel);
            // Only the last segment of the URL path is kept, so the file is saved in the current
            // working directory. For example, a URL ending in /files/key.btw is saved as key.btw.
            string fileName = Path.GetFileName(uri.AbsolutePath);
            // An existing file of the same name is deleted and downloaded again, so a changed
            // template on the server replaces the local copy. Both branches record the absolute
            // path that the engine opens next.
            if (!File.Exists(fileName))
            {
                webClient.DownloadFile(uri, fileName);
                UserInfor.KeyLabelPath = Path.GetFullPath(fileName);
            }
            else 
            { 
                File.Delete(fileName);
                webClient.DownloadFile(uri, fileName);
                UserInfor.KeyLabelPath = Path.GetFullPath(fileName);
            }        
            webClient.Dispose();
            // Always returns an empty string.
            return "";
        }

        /// <summary>
        /// Loads the station's product record, fills the display, stores the shared values that
        /// later steps read, then downloads and opens the key label template. Any failure other
        /// than an engine error ends the application, so the form never runs without product data.
        /// </summary>
        public async void GetPOInformation() 
        {
            string sfclink = Packing.Properties.Settings.Default.Urlstring;
            string url = sfclink + "/shopfloor/api/sendrecvdatasfc/";
            Log.Information("connection string {url}", url);

            HttpClient httpClient = new HttpClient();
            httpClient.BaseAddress = new Uri(url);

            // dut_id is sent as the literal none here; only station_id identifies the request.
            PostData postData = new PostData();
            postData.data_type = "GET_PRODUCT_INFO";
            postData.dut_id = "none";
            postData.station_id = UserInfor.StationID;
            try
            {
                string resPostresult = await PostGetData.PostAsync(httpClient, postData);  

                GetData model = new GetData();
                model = JsonSerializer.Deserialize<GetData>(resPostresult);

                // The status check uppercases the value, so "active" in any case passes, while
                // null or any other text shows the message and asks the application to exit.
                if (model.data.Status == null || model.data.Status.ToUpper() != "ACTIVE")
                {
                    DialogResult dialog = MessageBox.Show("Workorder not active. Please ask Line Leader Active WO", "Workorder Load", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (dialog == DialogResult.OK)
                    {
                        Application.Exit();
                    }
                }
                else
                {
                    txtPO.Text = model.data.PO.PONumber;
                    txtWO.Text = model.data.WONumber;
                    txtProductCode.Text = model.data.Product.SkuCode;
                    txtProductName.Text = model.data.Product.ProductName;
                    txtSFCPO.Text = model.data.TotalQuantity.ToString();
                    txtRegionCode.Text = model.data.Product.CodeUPC;
                    txtFrom.Text = model.data.Line.Factory.FactoryCode;
                    // The raw response is kept so that PrintLabel can deserialize it again for
                    // every label instead of reading the text boxes.
                    UserInfor.Product_Infor = resPostresult;
                    UserInfor.LineID = model.data.Line.LineCode;
                    txtStatusBar.Text = "StationID: " + UserInfor.StationID + "  UserName: " + UserInfor.UserName + "  LineID: " + UserInfor.LineID;

                    // The destination shown is the work order's ShipTo when present, otherwise the
                    // customer's address, otherwise empty. PrintLabel applies the same order to
                    // lblCusAddress.
                    if (model.data.ShipTo != null)
                    {
                        txtTo.Text = model.data.ShipTo.ToString();
                    }
                    else
                    {
                        if (model.data.PO.Customer.Address != null)
                        {
                            txtTo.Text = model.data.PO.Customer.Address.ToString();
                        }
                        else
                        {
                            txtTo.Text = "";
                        }
                    }

                    // An empty SNrule makes CheckSnRule compare an empty prefix with an empty
                    // rule. Any gift SN of 1 to 12 characters then passes.
                    if (model.data.Product.NewCodeAASPV != null)
                    {
                        UserInfor.SNrule = model.data.Product.NewCodeAASPV.ToString();                        
                    }
                    else
                    {
                        UserInfor.SNrule = "";
                    }

                    // A product without a key label file cannot print, so the application exits,
                    // and the return stops the template download and engine start below.
                    if (model.data.Product.KeyLabelFile != null)
                    {
                        UserInfor.KeyLabelID = model.data.Product.KeyLabelFile.File;
                    }
                    else
                    {
                        MessageBox.Show("Chưa có Key Label Template");
                        Application.Exit();
                        return;
                    }

                    // The stored file value is appended to the base URL as is, with no separator
                    // added, so the value itself supplies any leading slash.
                    string LabelPath = UserInfor.KeyLabelID;
                    string urlLabel = Packing.Properties.Settings.Default.Urlstring + LabelPath;

                    // Awaited so that UserInfor.KeyLabelPath points at the fresh download before
                    // the engine opens it.
                    await DownloadLabel(urlLabel);

                    try
                    {
                        // The engine is started and its own window hidden, so printing happens
                        // without the BarTender user interface showing.
                        engine = new Engine(true);
                        format = engine.Documents.Open(UserInfor.KeyLabelPath);
                        engine.Window.Visible = false;
                    }
                    catch (Seagull.BarTender.Print.PrintEngineException ex)
                    {
                        MessageBox.Show(this, ex.Message, appName);
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Connection Error " + ex.Message);
                Application.Exit();
            }
        }

        /// <summary>
        /// Posts the unit and station to the connect endpoint and returns true when the server
        /// accepts it. On a reject or an error it shows a message and returns false.
        /// </summary>
        public static async Task<bool> CheckStatus(string dut_id, string station_id)
        {
            bool result = false;
            CheckStatus checkStatus = new CheckStatus();
            checkStatus.dut_id = dut_id;
            checkStatus.station_id = station_id;

            HttpClient httpClient = new HttpClient();

            string sfclink = Packing.Properties.Settings.Default.Urlstring;
            string url = sfclink + "/shopfloor/api/connect/";
            Log.Information("connection string {url}", url);

            string data = JsonSerializer.Serialize(checkStatus);
            var json = new StringContent(data, Encoding.UTF8, "application/json");

            try
            {
                var resPostResult = await httpClient.PostAsync(url, json);
                string kp = resPostResult.Content.ReadAsStringAsync().Result;
                // Any occurrence of the text PASS anywhere in the response body counts as success;
                // the match is case-sensitive and the body is not parsed.
                if (kp.Contains("PASS"))
                {
                    result = true;
                }
                else
                {
                    MessageBox.Show("Error: " + kp);
                    result = false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Connection Error " + ex.Message);
            }

            return result;

        }        

        /// <summary>
        /// Fills every substring the template defines from the product JSON stored at startup, sets
        /// the printer and copy count, prints, and records the outcome in UserInfor.ResultPrint and
        /// lbStatus. It always returns an empty string; callers read ResultPrint instead.
        /// </summary>
        public async Task<string> PrintLabel(string SnId)
        {            
            // Starts as Fail, so an early return or an exception leaves Fail for btnPrint_Click to
            // see.
            UserInfor.ResultPrint = "Fail";
            try
            {
                GetData product = new GetData();
                product = JsonSerializer.Deserialize<GetData>(UserInfor.Product_Infor);
                // The status comes from the JSON stored when the form loaded, not from a fresh
                // request, so it reflects the work order as it was at startup.
                if (product.data.Status == null || product.data.Status.ToUpper() != "ACTIVE")
                {
                    DialogResult dialog = MessageBox.Show("Workorder not active. Please ask Line Leader Active WO", "Workorder Load", MessageBoxButtons.OK, MessageBoxIcon.Information);                           
                    if (dialog == DialogResult.OK)
                    {
                        Application.Exit();
                    }
                    return "";
                }
                else
                {
                    // Collects the substring names the template actually has, so only fields
                    // present in the template are written; indexing a missing name is avoided.
                    List<string> SubstringGift = new List<string>();

                    // Every substring is blanked first, so no value from the previous label, or a
                    // default stored in the template, survives into this one.
                    foreach (SubString subString in format.SubStrings)
                    {
                        SubstringGift.Add(subString.Name);
                        subString.Value = "";
                    }

                    if (SubstringGift.Contains("lblSN"))
                    {
                        // The SN is written exactly as passed: btnPrint_Click passes it
                        // uppercased, and btnTest_Click passes it uppercased and trimmed.
                        format.SubStrings["lblSN"].Value = SnId;
                    }

                    if (SubstringGift.Contains("lblPO"))
                    {
                        // PONumber, WONumber, SkuCode, Model and CodeAASPV are written without a
                        // null check. A null there throws into the catch at the end, and the label
                        // is not printed.
                        format.SubStrings["lblPO"].Value = (product.data.PO.PONumber.ToString().ToUpper().Trim());
                    }

                    if (SubstringGift.Contains("lblCustomerCode"))
                    {
                        if (product.data.PO.Customer.CustomerCode != null)
                        {
                            format.SubStrings["lblCustomerCode"].Value = (product.data.PO.Customer.CustomerCode.ToString().ToUpper().Trim());
                        }
                        else
                        {
                            format.SubStrings["lblCustomerCode"].Value = "";
                        }
                    }

                    if (SubstringGift.Contains("lblCustomerName"))
                    {
                        if (product.data.PO.Customer.CustomerName != null)
                        {
                            format.SubStrings["lblCustomerName"].Value = (product.data.PO.Customer.CustomerName.ToString().ToUpper().Trim());
                        }
                        else
                        {
                            format.SubStrings["lblCustomerName"].Value = "";
                        }
                    }

                    // Uses the same ShipTo, then customer-address order as the display, without
                    // uppercasing. When both are null the substring keeps the blank set above, and
                    // txtTo is cleared.
                    if (SubstringGift.Contains("lblCusAddress"))
                    {
                        if (product.data.ShipTo != null)
                        {
                            format.SubStrings["lblCusAddress"].Value = (product.data.ShipTo.ToString());
                        }
                        else
                        {
                            if (product.data.PO.Customer.Address != null)
                            {
                                format.SubStrings["lblCusAddress"].Value = (product.data.PO.Customer.Address.ToString());
                            }
                            else
                            {
                                txtTo.Text = "";
                            }
                        }
                    }

                    if (SubstringGift.Contains("lblShipCode"))
                    {
                        if (product.data.PO.Customer.ShipCode != null)
                        {
                            format.SubStrings["lblShipCode"].Value = (product.data.PO.Customer.ShipCode.ToString().ToUpper().Trim());
                        }
                        else
                        {
                            format.SubStrings["lblShipCode"].Value = "";
                        }
                    }

                    if (SubstringGift.Contains("lblWO"))
                    {
                        format.SubStrings["lblWO"].Value = (product.data.WONumber.ToString().ToUpper().Trim());
                    }                    

                    if (SubstringGift.Contains("lblSkuCode"))
                    {
                        format.SubStrings["lblSkuCode"].Value = (product.data.Product.SkuCode.ToString().ToUpper().Trim());
                    }        
                    
                    if (SubstringGift.Contains("lblModel"))
                    {
                        format.SubStrings["lblModel"].Value = (product.data.Product.Model.ToString().ToUpper().Trim());
                    }                   
                    
                    if (SubstringGift.Contains("lblProductName"))
                    {
                        if (product.data.Product.ProductName != null)
                        {
                            format.SubStrings["lblProductName"].Value = (product.data.Product.ProductName.ToString().ToUpper().Trim());
                        }
                        else
                        {
                            format.SubStrings["lblProductName"].Value = "";
                        }
                    }                    
                    
                    if (SubstringGift.Contains("lblCodeAASPV"))
                    {
                        format.SubStrings["lblCodeAASPV"].Value = (product.data.Product.CodeAASPV.ToString().ToUpper().Trim());
                    }

                    if (SubstringGift.Contains("lblCodeUPC"))
                    {                        
                        if (product.data.Product.CodeUPC != null)
                        {
                            format.SubStrings["lblCodeUPC"].Value = (product.data.Product.CodeUPC.ToString().ToUpper().Trim());
                        }
                        else
                        {
                            format.SubStrings["lblCodeUPC"].Value = "";
                        }
                    }

                    if (SubstringGift.Contains("lblAffiliate"))
                    {                        
                        if (product.data.Product.Affiliate != null)
                        {
                            format.SubStrings["lblAffiliate"].Value = (product.data.Product.Affiliate.ToString().ToUpper().Trim());
                        }
                        else
                        {
                            format.SubStrings["lblAffiliate"].Value = "";
                        }
                    }

                    if (SubstringGift.Contains("lblCodeAffiliate"))
                    {                        
                        if (product.data.Product.CodeAffiliate != null)
                        {
                            format.SubStrings["lblCodeAffiliate"].Value = (product.data.Product.CodeAffiliate.ToString().ToUpper().Trim());
                        }
                        else
                        {
                            format.SubStrings["lblCodeAffiliate"].Value = "";
                        }
                    }

                    if (SubstringGift.Contains("lblCartonGTIN"))
                    {                        
                        if (product.data.Product.CartonGTIN != null)
                        {
                            format.SubStrings["lblCartonGTIN"].Value = (product.data.Product.CartonGTIN.ToString().ToUpper().Trim());
                        }
                        else
                        {
                            format.SubStrings["lblCartonGTIN"].Value = "";
                        }
                    }

                    if (SubstringGift.Contains("lblPalletGTIN"))
                    {                     
                        if (product.data.Product.PalletGTIN != null)
                        {
                            format.SubStrings["lblPalletGTIN"].Value = (product.data.Product.PalletGTIN.ToString().ToUpper().Trim());
                        }
                        else
                        {
                            format.SubStrings["lblPalletGTIN"].Value = "";
                        }
                    }

                    if (SubstringGift.Contains("lblEANCode"))
                    {                        
                        if (product.data.Product.EANCode != null)
                        {
                            format.SubStrings["lblEANCode"].Value = (product.data.Product.EANCode.ToString().ToUpper().Trim());
                        }
                        else
                        {
                            format.SubStrings["lblEANCode"].Value = "";
                        }
                    }

                    if (SubstringGift.Contains("lblModelName"))
                    {                        
                        if (product.data.Product.ModelName != null)
                        {
                            format.SubStrings["lblModelName"].Value = (product.data.Product.ModelName.ToString().ToUpper().Trim());
                        }
                        else
                        {
                            format.SubStrings["lblModelName"].Value = "";
                        }
                    }

                    if (SubstringGift.Contains("lblFirmware"))
                    {                    
                        if (product.data.Product.FirmwareVersion != null)
                        {
                            format.SubStrings["lblFirmware"].Value = (product.data.Product.FirmwareVersion.ToString().ToUpper().Trim());
                        }
                        else
                        {
                            format.SubStrings["lblFirmware"].Value = "";
                        }
                    }
                    
                    // Carton and pallet ID and quantity substrings always get the same fixed text
                    // instead of data from the product record.
                    if (SubstringGift.Contains("lblCartonID"))
                    {
                        format.SubStrings["lblCartonID"].Value = "Data empty";
                    }

                    if (SubstringGift.Contains("lblPalletID"))
                    {
                        format.SubStrings["lblPalletID"].Value = "Data empty";
                    }               
                    
                    if (SubstringGift.Contains("lblFactoryCode"))
                    {                       
                        if (product.data.Line.Factory.FactoryCode != null)
                        {
                            format.SubStrings["lblFactoryCode"].Value = (product.data.Line.Factory.FactoryCode.ToString().ToUpper().Trim());
                        }
                        else
                        {
                            format.SubStrings["lblFactoryCode"].Value = "";
                        }
                    }

                    if (SubstringGift.Contains("lblFactoryName"))
                    {
                        if (product.data.Line.Factory.FactoryName != null)
                        {
                            format.SubStrings["lblFactoryName"].Value = (product.data.Line.Factory.FactoryName.ToString().ToUpper().Trim());
                        }
                        else
                        {
                            format.SubStrings["lblFactoryName"].Value = "";
                        }
                    }

                    if (SubstringGift.Contains("lblCoo"))
                    {
                        // The country of origin substring is always set to a fixed text.
                        format.SubStrings["lblCoo"].Value = "Made in Vietnam";
                    }

                    if (SubstringGift.Contains("lblFactAddress"))
                    {
                        if (product.data.Line.Factory.Address != null)
                        {
                            format.SubStrings["lblFactAddress"].Value = (product.data.Line.Factory.Address.ToString().ToUpper().Trim());
                        }
                        else
                        {
                            format.SubStrings["lblFactAddress"].Value = "";
                        }
                    }

                    if (SubstringGift.Contains("lblCartonQty"))
                    {
                        format.SubStrings["lblCartonQty"].Value = "Data empty";
                    }

                    if (SubstringGift.Contains("lblPalletQty"))
                    {
                        format.SubStrings["lblPalletQty"].Value = "Data empty";
                    }

                }

                    // Without a selected printer, the printer saved in the template's own print
                    // setup is used.
                    if (cboPrinter.SelectedItem != null)
                        format.PrintSetup.PrinterName = cboPrinter.SelectedItem.ToString();
                    // numQty has a minimum of 1, so at least one copy is printed.
                    format.PrintSetup.IdenticalCopiesOfLabel = (int)numQty.Value;

                Result result = format.Print();


                // Both outcomes re-enable txtSN, which CheckSnRule disabled, and refocus it for
                // the next scan.
                if (result == Result.Success)
                {
                    UserInfor.ResultPrint = "Success";
                    lbStatus.Text = "PASS";
                    lbStatus.ForeColor = Color.Green;
                    txtSN.Enabled = true;
                    focusAndSelectSN();                    
                }
                else
                {
                    UserInfor.ResultPrint = "Fail";
                    string messageString = "\n\nMessages:";

                    MessageBox.Show("print key label Failed! " + messageString);
                    lbStatus.Text = "Fail";
                    lbStatus.ForeColor = Color.Red;
                    txtSN.Enabled = true;
                    focusAndSelectSN();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Có lỗi trong quá trình lấy thông tin" + ex.Message);
            }

            return "";
        }
      
        /// <summary>
        /// Closing this form ends the whole application.
        /// </summary>
        private void frmGift_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Asks the server which unit SN belongs to the scanned gift SN. The answer goes to
        /// UserInfor.OutGitfSN, and the method returns true only when the server's result reads
        /// PASS.
        /// </summary>
        public static async Task<bool> CheckStatusGift(string giftInfor, string station_id)
        {
            bool result = false;
            CheckStatusGift checkStatus = new CheckStatusGift();
            checkStatus.data_type = "GET_SN_BY_GIFT";
            checkStatus.dut_id = giftInfor;
            checkStatus.station_id = station_id;

            HttpClient httpClient = new HttpClient();

            string sfclink = Packing.Properties.Settings.Default.Urlstring;
            string url = sfclink + "/shopfloor/api/sendrecvdatasfc/";
            Log.Information("connection string {url}", url);

            string data = JsonSerializer.Serialize(checkStatus);
            var json = new StringContent(data, Encoding.UTF8, "application/json");

            try
            {
                var resPostResult = await httpClient.PostAsync(url, json);
                string kp = resPostResult.Content.ReadAsStringAsync().Result;

                GetDataByGift model = new GetDataByGift();
                model = JsonSerializer.Deserialize<GetDataByGift>(kp);

                // Stored before the result is checked, so it is also set, possibly to null, on a
                // rejected request. btnPrint_Click shows this value in its failure message.
                UserInfor.OutGitfSN = model.data?.sn;

                // The result is uppercased before comparing. A missing result throws, is caught
                // below, and the method returns false.
                if (model.result.ToUpper() == "PASS")
                {
                    result = true;
                }
                else
                {
                    MessageBox.Show("Error: " + model.message);
                    result = false;
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Connection Error " + ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Focusing and selecting all the text lets the next scan replace the previous SN instead
        /// of appending to it.
        /// </summary>
        public void focusAndSelectSN()
        {
            txtSN.Focus();
            txtSN.SelectAll();
        }             

        /// <summary>
        /// Hands the mouse to Windows as a move command, so dragging the logo moves the borderless
        /// form.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, WM_SYSCOMMAND, MOUSE_MOVE, 0);
        }

        /// <summary>
        /// Accepts text of 1 to 12 characters whose start equals SnRule. The comparison is
        /// case-sensitive and uses the raw text, before any uppercasing.
        /// </summary>
        public Boolean CheckSnRule(string SnText, string SnRule)
        {
            Boolean result = false;
            // Empty text and text of 13 or more characters fail with a message, and txtSN is left
            // enabled on that path.
            if (SnText.Length > 0 && SnText.Length < 13)
            {
                // txtSN is disabled whenever the length passes, even when the text being checked
                // is txtSub. Each branch of btnPrint_Click and PrintLabel re-enables it.
                txtSN.Enabled = false;
                // For example, with rule AB1 and text AB1234 the key is AB1 and the check passes.
                // With text AB the key is AB, which cannot equal the longer rule, so the check
                // fails.
                string snReuleKey = SnText.Length >= SnRule.Length ? SnText.Substring(0, SnRule.Length) : SnText;
                if (snReuleKey == SnRule)
                    return result = true;
                else
                {
                    MessageBox.Show("SN nhập vào không đúng ");                    
                    return result = false;
                }
            }
            else
            {
                MessageBox.Show("Chưa nhập SN hoặc SN nhập vào sai");
                return result;
            }
        }

        /// <summary>
        /// Runs the full pairing sequence for one scan pair; each step runs only if the one before
        /// it passed. Every failure branch shows a message, re-enables txtSN and refocuses it so
        /// the operator can rescan.
        /// </summary>
        private async void btnPrint_Click(object sender, EventArgs e)
        {
            // The stopwatch measures from the click to the final report and is sent as total_time
            // in milliseconds.
            System.Diagnostics.Stopwatch timing = new System.Diagnostics.Stopwatch();
            timing.Start();

            if (CheckSnRule(txtSN.Text, UserInfor.SNrule))
            {
                // The key SN rule comes from application settings, while the gift SN rule comes
                // from the product record.
                if (CheckSnRule(txtSub.Text, Packing.Properties.Settings.Default.KeySnRule))
                {
                    if (await CheckStatusGift(txtSN.Text.ToUpper(), UserInfor.StationID))
                    {
                        HttpClient httpClient = new HttpClient();

                        string sfclink = Packing.Properties.Settings.Default.Urlstring;
                        string url = sfclink + "/shopfloor/api/connect/";
                        Log.Information("connection string {url}", url);
                        httpClient.BaseAddress = new Uri(url);

                        // The status check uses the SN the server returned for the gift, not the
                        // scanned gift SN.
                        CheckStatus checkStatus = new CheckStatus();
                        checkStatus.dut_id = UserInfor.OutGitfSN;
                        checkStatus.station_id = UserInfor.StationID;

                        try
                        {
                            string resPostresult = await PostGetData.PostAsync(httpClient, checkStatus);

                            GetDataStatus model = new GetDataStatus();                            
                            model = JsonSerializer.Deserialize<GetDataStatus>(resPostresult);

                            if (model.result.ToUpper() == "PASS")
                            {
                                HttpClient client = new HttpClient();
                                var url1 = sfclink + "/shopfloor/api/sendrecvdatasfc/";
                                client.BaseAddress = new Uri(url1);
                                Log.Information("connection string {url}", url1);

                                // The BIND request carries the one uppercased key SN in a list,
                                // addressed to the unit SN that was just checked.
                                BIND BIND = new BIND();

                                string[] snList = new string[1];
                                snList[0] = txtSub.Text.ToUpper();
                                DataBind data = new DataBind();
                                data.sn = snList.ToList();


                                BIND.data_type = "BIND";
                                BIND.dut_id = UserInfor.OutGitfSN;
                                BIND.station_id = UserInfor.StationID;
                                BIND.data = data;

                                try
                                {
                                    string resPostresult1 = await PostGetData.PostAsync(client, BIND);

                                    GetData model1 = new GetData();                                    
                                    model1 = JsonSerializer.Deserialize<GetData>(resPostresult1);

                                    // Printing runs only after the server accepts the binding, so
                                    // a rejected bind prints nothing.
                                    if (model1.result.ToUpper() == "PASS")
                                    {
                                        string KeySn = txtSub.Text.ToUpper();
                                        // PrintLabel is awaited and reports through
                                        // UserInfor.ResultPrint, which is read right after.
                                        await PrintLabel(KeySn);

                                        if (UserInfor.ResultPrint == "Success")
                                        {
                                            HttpClient http = new HttpClient();
                                            string sfcLinkPost = Packing.Properties.Settings.Default.Urlstring;
                                            string urlPostFinal = sfcLinkPost + "/shopfloor/api/connect_final/";
                                            http.BaseAddress = new Uri(urlPostFinal);

                                            PostConnectFinal post = new PostConnectFinal();
                                            post.dut_id = UserInfor.OutGitfSN;
                                            post.station_id = UserInfor.StationID;
                                            post.status = true;
                                            post.error_description = "OK";
                                            post.total_time = timing.ElapsedMilliseconds;

                                            try
                                            {
                                                string postResultFinal = await PostGetData.PostAsync(http, post);

                                                GetData modelFinal = new GetData();
                                                modelFinal = JsonSerializer.Deserialize<GetData>(postResultFinal);

                                                if (modelFinal.result.ToUpper() == "PASS")
                                                {
                                                    lbStatus.Text = "PASS";
                                                    lbStatus.ForeColor = Color.Green;
                                                    txtSN.Enabled = true;

                                                    // On a pass, the completed count is refreshed from
                                                    // the server before the SN box is refocused.
                                                    txtComQty.Text = await Get_Qty_Complete(UserInfor.StationID);

                                                    focusAndSelectSN();
                                                }
                                                else
                                                {
                                                    MessageBox.Show("Không thể post data đến server " + modelFinal.message);
                                                    lbStatus.Text = "FAIL";
                                                    lbStatus.ForeColor = Color.Red;
                                                    txtSN.Enabled= true;
                                                    focusAndSelectSN();
                                                }

                                            }
                                            catch (Exception ex)
                                            {
                                                MessageBox.Show("Có lỗi trong quá trình post data đến server "+ex.Message);
                                                focusAndSelectSN();
                                            }

                                            focusAndSelectSN();

                                        }
                                        else 
                                        {
                                            // A failed print is still reported to connect_final,
                                            // with status false and the elapsed time.
                                            using (HttpClient http = new HttpClient())
                                            {
                                                string sfcLinkPost = Packing.Properties.Settings.Default.Urlstring;
                                                string urlPostFinal = sfcLinkPost + "/shopfloor/api/connect_final/";
                                                http.BaseAddress = new Uri(urlPostFinal);

                                                PostConnectFinal post = new PostConnectFinal();
                                                post.dut_id = UserInfor.OutGitfSN;
                                                post.station_id = UserInfor.StationID;
                                                post.status = false;
                                                post.error_description = "Có lỗi trong quá trình in";
                                                post.total_time = timing.ElapsedMilliseconds;

                                                try
                                                {
                                                    string postResultFinal = await PostGetData.PostAsync(http, post);

                                                    GetData modelFinal = new GetData();
                                                    modelFinal = JsonSerializer.Deserialize<GetData>(postResultFinal);

                                                    if (modelFinal.result.ToUpper() == "PASS")
                                                    {
                                                        lbStatus.Text = "PASS";
                                                        lbStatus.ForeColor = Color.Green;
                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show("Không thể post data đến server " + modelFinal.message);
                                                        lbStatus.Text = "FAIL";
                                                    }

                                                }
                                                catch (Exception ex)
                                                {
                                                    MessageBox.Show("Có lỗi trong quá trình post data đến server " + ex.Message);
                                                }


                                            }

                                            // Whatever the server answered above, the label ends
                                            // as FAIL in red after a failed print.
                                            lbStatus.Text = "FAIL";
                                            lbStatus.ForeColor = Color.Red;
                                            txtSN.Enabled = true;
                                            focusAndSelectSN(); 
                                        }                                        
                                    }
                                    else
                                    {
                                        MessageBox.Show("Có lỗi xảy ra: " + model1.message);
                                        txtSN.Enabled = true;
                                        focusAndSelectSN();
                                    }

                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                    txtSN.Enabled = true;
                                    focusAndSelectSN();
                                }

                            }
                            else
                            {
                                MessageBox.Show("Error: " + model.message);
                                txtSN.Enabled = true;
                                focusAndSelectSN();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Connection Error " + ex.Message);
                            txtSN.Enabled = true;
                            focusAndSelectSN();
                        }
                    }
                    else
                    {
                        // OutGitfSN is set by CheckStatusGift even on a reject, and it may be null
                        // when the server returned no data.
                        MessageBox.Show("Có lỗi với SN: " + UserInfor.OutGitfSN);
                        txtSN.Enabled = true;
                        focusAndSelectSN();
                    }

                    focusAndSelectSN();
                }
                else 
                {
                    MessageBox.Show("Nhập giá trị key chưa đúng! Vui lòng kiểm tra lại!!!");
                    txtSN.Enabled = true;
                    focusAndSelectSN();
                }
            }
            else
            {
                MessageBox.Show("Gift SN nhập vào chưa đúng. Vui lòng kiểm tra lại");
                txtSN.Enabled = true;
                focusAndSelectSN();
            }

            focusAndSelectSN();
        }

        /// <summary>
        /// WM_SYSCOMMAND is the Windows system-command message; MOUSE_MOVE is the wParam value the
        /// drag handlers send with it to start a mouse move of the window.
        /// </summary>
        const int WM_SYSCOMMAND = 0x0112;
        const int MOUSE_MOVE = 0xF012;

        private void txtStatusBar_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, WM_SYSCOMMAND, MOUSE_MOVE, 0);
        }

        private void frmGift_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, WM_SYSCOMMAND, MOUSE_MOVE, 0);
        }

        /// <summary>
        /// Enter in the SN box clears the key box and moves input there, so the next scan fills the
        /// key field.
        /// </summary>
        private void txtSN_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtSub.Text = "";
                txtSub.Select();
            }
        }

        /// <summary>
        /// Enter in the key box runs the whole print sequence through btnPrint_Click.
        /// </summary>
        private void txtSub_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnPrint.PerformClick();
        }

        /// <summary>
        /// The printer list is filled before the completed count is requested, so the printer
        /// choice is ready even if the count request is slow or fails.
        /// </summary>
        private async void frmKeySn_Load(object sender, EventArgs e)
        {
            focusAndSelectSN();

            // Printers enumerates the printers known to the BarTender print library; the default
            // one is preselected when any exist.
            Printers printers = new Printers();

            foreach (Printer printer in printers)
            {
                cboPrinter.Items.Add(printer.PrinterName);
            }
            if (printers.Count > 0)
            {
                cboPrinter.SelectedItem = printers.Default.PrinterName;
            }

            txtComQty.Text = await Get_Qty_Complete(UserInfor.StationID);
        }

        /// <summary>
        /// Returns the number of SNs the server lists as completed at the station, as text. It
        /// returns an empty string when the request fails or is rejected.
        /// </summary>
        private async Task<string> Get_Qty_Complete(string StationID)
        {
            string qtyComplete = "";

            string sfclink = Packing.Properties.Settings.Default.Urlstring;
            string url = sfclink + "/shopfloor/api/sendrecvdatasfc/";
            Log.Information("connection string {url1}", url);

            HttpClient httpClient = new HttpClient();
            httpClient.BaseAddress = new Uri(url);

            PostData postData = new PostData();
            postData.data_type = "GET_COMPLETE_QTY_BY_STATION";
            postData.dut_id = "none";
            postData.station_id = StationID;
            try
            {
                string resPostresult = await PostGetData.PostAsync(httpClient, postData);
                Log.Information("Thông tin GET_COMPLETE_QTY_BY_STATION " + resPostresult + " ");

                GetQtyComplete model = new GetQtyComplete();
                model = JsonSerializer.Deserialize<GetQtyComplete>(resPostresult);

                // This comparison is exact and case-sensitive, unlike the uppercased checks
                // elsewhere.
                if (model.result == "PASS")
                {
                    // The count is the length of the returned SN list; for example, a list of
                    // three SNs gives "3".
                    qtyComplete = model.data.sn.Count().ToString();
                    return qtyComplete;
                }
                else
                {
                    MessageBox.Show("Không lấy được số lượng đã hoàn thành của WO " + model.message);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Không lấy được số lượng đã hoàn thành của WO " + ex.Message);
            }

            return qtyComplete;
        }

        /// <summary>
        /// Test print: it sends the typed key SN to PrintLabel with no rule checks, gift lookup,
        /// bind or final report. The call is not awaited, and PrintLabel catches its own
        /// exceptions.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            if (txtSub.Text.Length > 0)
            {
                PrintLabel(txtSub.Text.ToUpper().Trim());
            }
            else
            {
                MessageBox.Show("Vui lòng nhập Key SN để in thử ");
            }
        }

        /// <summary>
        /// Stops the print engine without saving, so the substring values written for each label
        /// are not stored back into the downloaded template file.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && engine != null)
            {
                engine.Stop(SaveOptions.DoNotSaveChanges);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: input, SFC information and settings groups in a two-column table
        /// under a custom title bar. It sets numQty to a minimum and value of 1, takes txtSub out
        /// of the tab order, makes the form borderless and wires the load, close, key and drag
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKeySn));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.numQty = new System.Windows.Forms.NumericUpDown();
            this.btnTest = new System.Windows.Forms.Button();
            this.cboPrinter = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnExit = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtStatusBar = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtWO = new System.Windows.Forms.TextBox();
            this.txtSFCPO = new System.Windows.Forms.TextBox();
            this.txtComQty = new System.Windows.Forms.TextBox();
            this.txtProductCode = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtFrom = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtRegionCode = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPO = new System.Windows.Forms.TextBox();
            this.txtProductName = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbStatus = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSub = new System.Windows.Forms.TextBox();
            this.txtSN = new System.Windows.Forms.TextBox();
            this.lbSub = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.numQty);
            this.groupBox3.Controls.Add(this.btnTest);
            this.groupBox3.Controls.Add(this.cboPrinter);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 395);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(485, 264);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "SETTING APPLICATION";
            // 
            // numQty
            // 
            this.numQty.Location = new System.Drawing.Point(148, 40);
            this.numQty.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(65, 30);
            this.numQty.TabIndex = 2;
            this.numQty.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnTest
            // 
            this.btnTest.BackColor = System.Drawing.Color.Moccasin;
            this.btnTest.FlatAppearance.BorderColor = System.Drawing.Color.MediumTurquoise;
            this.btnTest.FlatAppearance.BorderSize = 2;
            this.btnTest.Location = new System.Drawing.Point(171, 160);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(112, 36);
            this.btnTest.TabIndex = 3;
            this.btnTest.Text = "TEST";
            this.btnTest.UseVisualStyleBackColor = false;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // cboPrinter
            // 
            this.cboPrinter.FormattingEnabled = true;
            this.cboPrinter.Location = new System.Drawing.Point(148, 86);
            this.cboPrinter.Name = "cboPrinter";
            this.cboPrinter.Size = new System.Drawing.Size(281, 30);
            this.cboPrinter.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "Print Qty:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "Printer:";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "1243911.png");
            this.imageList1.Images.SetKeyName(1, "Anonymous_Minus_Button.png");
            this.imageList1.Images.SetKeyName(2, "Anonymous_Stop_Button.png");
            this.imageList1.Images.SetKeyName(3, "close icon.png");
            this.imageList1.Images.SetKeyName(4, "close-icon-13601.png");
            this.imageList1.Images.SetKeyName(5, "close-icon-13601-Windows.ico");
            this.imageList1.Images.SetKeyName(6, "close-window-512 (1).png");
            this.imageList1.Images.SetKeyName(7, "close-window-512.png");
            this.imageList1.Images.SetKeyName(8, "minimize-icon-23794.png");
            this.imageList1.Images.SetKeyName(9, "minimize-window-512 (1).png");
            this.imageList1.Images.SetKeyName(10, "minimize-window-512.png");
            this.imageList1.Images.SetKeyName(11, "Minus.png");
            this.imageList1.Images.SetKeyName(12, "Exit.gif");
            this.imageList1.Images.SetKeyName(13, "home.gif");
            this.imageList1.Images.SetKeyName(14, "ico_btn_disk.png");
            this.imageList1.Images.SetKeyName(15, "ico_btn_down.png");
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.61181F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.38818F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel1.Controls.Add(this.btnExit, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtStatusBar, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 9);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(983, 31);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // btnExit
            // 
            this.btnExit.CausesValidation = false;
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnExit.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            this.btnExit.ImageKey = "Exit.gif";
            this.btnExit.ImageList = this.imageList1;
            this.btnExit.Location = new System.Drawing.Point(904, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(76, 25);
            this.btnExit.TabIndex = 3;
            this.btnExit.TabStop = false;
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Packing.Properties.Resources.RenvetecLogo;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(134, 25);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            // 
            // txtStatusBar
            // 
            this.txtStatusBar.BackColor = System.Drawing.Color.GhostWhite;
            this.txtStatusBar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStatusBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStatusBar.Location = new System.Drawing.Point(143, 3);
            this.txtStatusBar.Name = "txtStatusBar";
            this.txtStatusBar.ReadOnly = true;
            this.txtStatusBar.Size = new System.Drawing.Size(755, 23);
            this.txtStatusBar.TabIndex = 5;
            this.txtStatusBar.TabStop = false;
            this.txtStatusBar.Text = "Line: Station ID: User Name:";
            this.txtStatusBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtStatusBar_MouseDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txtWO);
            this.groupBox1.Controls.Add(this.txtSFCPO);
            this.groupBox1.Controls.Add(this.txtComQty);
            this.groupBox1.Controls.Add(this.txtProductCode);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtTo);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtFrom);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtRegionCode);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtPO);
            this.groupBox1.Controls.Add(this.txtProductName);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(494, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(485, 386);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SFC INFORMATION";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(35, 94);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 23);
            this.label17.TabIndex = 56;
            this.label17.Text = "WO:";
            // 
            // txtWO
            // 
            this.txtWO.Location = new System.Drawing.Point(227, 90);
            this.txtWO.Name = "txtWO";
            this.txtWO.ReadOnly = true;
            this.txtWO.Size = new System.Drawing.Size(223, 30);
            this.txtWO.TabIndex = 57;
            // 
            // txtSFCPO
            // 
            this.txtSFCPO.Location = new System.Drawing.Point(354, 196);
            this.txtSFCPO.Name = "txtSFCPO";
            this.txtSFCPO.ReadOnly = true;
            this.txtSFCPO.Size = new System.Drawing.Size(95, 30);
            this.txtSFCPO.TabIndex = 48;
            // 
            // txtComQty
            // 
            this.txtComQty.Location = new System.Drawing.Point(226, 196);
            this.txtComQty.Name = "txtComQty";
            this.txtComQty.ReadOnly = true;
            this.txtComQty.Size = new System.Drawing.Size(95, 30);
            this.txtComQty.TabIndex = 49;
            // 
            // txtProductCode
            // 
            this.txtProductCode.Location = new System.Drawing.Point(226, 125);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.ReadOnly = true;
            this.txtProductCode.Size = new System.Drawing.Size(223, 30);
            this.txtProductCode.TabIndex = 54;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(34, 199);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 23);
            this.label6.TabIndex = 40;
            this.label6.Text = "Complete:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(35, 56);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 23);
            this.label13.TabIndex = 47;
            this.label13.Text = "PO:";
            // 
            // txtTo
            // 
            this.txtTo.Location = new System.Drawing.Point(226, 304);
            this.txtTo.Name = "txtTo";
            this.txtTo.ReadOnly = true;
            this.txtTo.Size = new System.Drawing.Size(223, 30);
            this.txtTo.TabIndex = 50;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(325, 199);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(23, 23);
            this.label12.TabIndex = 46;
            this.label12.Text = "/";
            // 
            // txtFrom
            // 
            this.txtFrom.Location = new System.Drawing.Point(226, 268);
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.ReadOnly = true;
            this.txtFrom.Size = new System.Drawing.Size(223, 30);
            this.txtFrom.TabIndex = 51;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(34, 128);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(187, 23);
            this.label14.TabIndex = 45;
            this.label14.Text = "PRODUCT CODE:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(34, 307);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 23);
            this.label9.TabIndex = 41;
            this.label9.Text = "TO:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(34, 163);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(121, 23);
            this.label11.TabIndex = 44;
            this.label11.Text = "PRODUCT:";
            // 
            // txtRegionCode
            // 
            this.txtRegionCode.Location = new System.Drawing.Point(226, 232);
            this.txtRegionCode.Name = "txtRegionCode";
            this.txtRegionCode.ReadOnly = true;
            this.txtRegionCode.Size = new System.Drawing.Size(223, 30);
            this.txtRegionCode.TabIndex = 52;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(34, 235);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(169, 23);
            this.label10.TabIndex = 43;
            this.label10.Text = "REGION CODE:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(34, 271);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 23);
            this.label8.TabIndex = 42;
            this.label8.Text = "FROM:";
            // 
            // txtPO
            // 
            this.txtPO.Location = new System.Drawing.Point(227, 53);
            this.txtPO.Name = "txtPO";
            this.txtPO.ReadOnly = true;
            this.txtPO.Size = new System.Drawing.Size(223, 30);
            this.txtPO.TabIndex = 55;
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(226, 160);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.ReadOnly = true;
            this.txtProductName.Size = new System.Drawing.Size(223, 30);
            this.txtProductName.TabIndex = 53;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbStatus);
            this.groupBox2.Controls.Add(this.btnPrint);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtSub);
            this.groupBox2.Controls.Add(this.txtSN);
            this.groupBox2.Controls.Add(this.lbSub);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(485, 386);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "INPUT INFORMATION";
            // 
            // lbStatus
            // 
            this.lbStatus.AutoSize = true;
            this.lbStatus.Font = new System.Drawing.Font("Verdana", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lbStatus.Location = new System.Drawing.Point(174, 256);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(126, 78);
            this.lbStatus.TabIndex = 0;
            this.lbStatus.Text = "---";
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Moccasin;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.MediumTurquoise;
            this.btnPrint.FlatAppearance.BorderSize = 2;
            this.btnPrint.Location = new System.Drawing.Point(171, 190);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(112, 36);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "PRINT";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Scan SN:";
            // 
            // txtSub
            // 
            this.txtSub.Location = new System.Drawing.Point(171, 127);
            this.txtSub.Name = "txtSub";
            this.txtSub.Size = new System.Drawing.Size(223, 30);
            this.txtSub.TabIndex = 1;
            this.txtSub.TabStop = false;
            this.txtSub.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSub_KeyDown);
            // 
            // txtSN
            // 
            this.txtSN.Location = new System.Drawing.Point(171, 39);
            this.txtSN.Name = "txtSN";
            this.txtSN.Size = new System.Drawing.Size(223, 30);
            this.txtSN.TabIndex = 1;
            this.txtSN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSN_KeyDown);
            // 
            // lbSub
            // 
            this.lbSub.AutoSize = true;
            this.lbSub.Location = new System.Drawing.Point(6, 130);
            this.lbSub.Name = "lbSub";
            this.lbSub.Size = new System.Drawing.Size(119, 23);
            this.lbSub.TabIndex = 0;
            this.lbSub.Text = "Scan KEY:";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.groupBox3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 64);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 59.31446F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40.68554F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(982, 662);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // frmKeySn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(991, 731);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Font = new System.Drawing.Font("Verdana", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "frmKeySn";
            this.Opacity = 0.95D;
            this.Padding = new System.Windows.Forms.Padding(3, 64, 6, 5);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GIFT BOX";
            this.TransparencyKey = System.Drawing.Color.LemonChiffon;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGift_FormClosed);
            this.Load += new System.EventHandler(this.frmKeySn_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmGift_MouseDown);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

/*
 * Runs a station screen that checks a scanned gift serial and a scanned sub serial, binds them on
 * the shop-floor server, prints a BarTender label and reports the outcome. The constructor starts
 * GetPOInformation, which loads the work order for UserInfor.StationID, fills the read-only
 * fields, caches the raw JSON and serial prefix in UserInfor, downloads the station's label
 * template and opens it in a hidden engine. btnPrint_Click then runs the per-unit chain: prefix
 * checks, gift lookup, connect check, BIND, PrintLabel and a final connect_final post. Static
 * UserInfor fields carry data between steps, so printing depends on start-up having finished.
 */
namespace Packing
{
  using ControllLayer;
  using DataLayer;
  using Seagull.BarTender.Print;
  using Serilog;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Drawing;
  using System.IO;
  using System.Linq;
  using System.Net;
  using System.Net.Http;
  using System.Runtime.InteropServices;
  using System.Text;
  using System.Text.Json;
  using System.Threading.Tasks;
  using System.Windows.Forms;

  /// <summary>
  /// Borderless form whose engine and format fields are filled once by GetPOInformation and then
  /// reused for every print until Dispose stops the engine.
  /// </summary>
  public class frmPCBA : Form
  {
    public frmPCBA()
    {
      this.InitializeComponent();
      // GetPOInformation is async void, so the constructor returns at its first await and the rest
      // runs later on the UI thread; a print attempted before it finishes finds format still null.
      this.GetPOInformation();
    }
    /// <summary>
    /// ReleaseCapture plus SendMessage with WM_SYSCOMMAND is the usual Win32 way to hand a
    /// mouse-down to Windows as a window move, which the three MouseDown handlers use because the
    /// form has no title bar.
    /// </summary>
    [DllImport("user32.dll")]
    private static extern void ReleaseCapture();
    [DllImport("user32.dll")]
    private static extern void SendMessage(IntPtr hwnd, int wmsg, int wparam, int lparam);
    const int WM_SYSCOMMAND = 0x0112;
    const int MOUSE_MOVE = 0xF012;
    /// <summary>
    /// Used as the caption of the message box shown when the print engine fails to open the
    /// template.
    /// </summary>
    public string appName = "Packing Label Print";
    /// <summary>
    /// Started in GetPOInformation and stopped in Dispose; null until the template has been opened.
    /// </summary>
    public Engine engine = null;
    /// <summary>
    /// The opened label template; PrintLabel writes its named substrings and prints it, so every
    /// print reuses this one document.
    /// </summary>
    public LabelFormatDocument format = null;
    private PictureBox pictureBox1;
    private GroupBox groupBox3;
    private NumericUpDown numQty;
    private ComboBox cboPrinter;
    private Label label3;
    private Label label2;
    private TextBox txtStatusBar;
    private Label label17;
    private TextBox txtWO;
    private Label label10;
    private TextBox txtRegionCode;
    private Label label9;
    private TextBox txtTo;
    private Label lbSub;
    private TextBox txtSub;
    private ImageList imageList1;
    private TableLayoutPanel tableLayoutPanel1;
    private TableLayoutPanel tableLayoutPanel2;
    private GroupBox groupBox1;
    private Label label13;
    private TextBox txtPO;
    private Label label11;
    private TextBox txtProductName;
    private GroupBox groupBox2;
    private Label label1;
    private TextBox txtSN;
    private Button btnExit;
    private Button btnPrint;
    private Label lbStatus;
    private Button btnTest;
    private TextBox txtProductCode;
    private Label label12;
    private TextBox txtFrom;
    private Label label14;
    private Label label6;
    private TextBox txtComQty;
    private TextBox txtSFCPO;
    private Label label8;
    private IContainer components = null;

    /// <summary>
    /// Downloads the template to the current working directory under the last segment of the URL
    /// path, e.g. a path ending in /files/tpl_01 gives file name tpl_01, and stores its absolute
    /// path in UserInfor.KeyLabelPath for the engine to open. An existing file of that name is
    /// deleted first, so each start-up replaces the copy. The download is synchronous and the
    /// returned string is always empty.
    /// </summary>
    public async Task<string> DownloadLabel(string urlLabel)
    {
      WebClient webClient = new WebClient();
      Uri uri = new Uri(urlLabel);
      string fileName = Path.GetFileName(uri.AbsolutePath);
      if (!System.IO.File.Exists(fileName))
      {
        webClient.DownloadFile(uri, fileName);
        UserInfor.KeyLabelPath = Path.GetFullPath(fileName);
      }
      else
      {
        System.IO.File.Delete(fileName);
        webClient.DownloadFile(uri, fileName);
        UserInfor.KeyLabelPath = Path.GetFullPath(fileName);
      }
      webClient.Dispose();
      return "";
    }

    /// <summary>
    /// Loads the active work order for this station, fills the screen, and prepares the template;
    /// any exception from the request, JSON parsing or missing nested objects lands in the outer
    /// catch, which shows the message and exits the application.
    /// </summary>
    public async void GetPOInformation()
    {
      string sfclink = Properties.Settings.Default.Urlstring;
      string url = sfclink + "/shopfloor/api/sendrecvdatasfc/";
      Log.Information("connection string {url}", url);
      HttpClient httpClient = new HttpClient();
      httpClient.BaseAddress = new Uri(url);
      PostData postData = new PostData();
      postData.data_type = "GET_PRODUCT_INFO";
      postData.dut_id = "none";
      postData.station_id = UserInfor.StationID;
      try
      {
        string resPostresult = await PostGetData.PostAsync(httpClient, postData);
        GetData getData = new GetData();
        getData = JsonSerializer.Deserialize<GetData>(resPostresult);
        // A missing or non-ACTIVE status (compared case-insensitively) ends the application before
        // any field or cache is set.
        if (getData.data.Status == null || getData.data.Status.ToUpper() != "ACTIVE")
        {
          DialogResult dialog = MessageBox.Show("Workorder not active. Please ask Line Leader Active WO", "Workorder Load", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          if (dialog == DialogResult.OK)
            Application.Exit();
          return;
        }
        this.txtPO.Text = getData.data.PO.PONumber;
        this.txtWO.Text = getData.data.WONumber;
        this.txtProductCode.Text = getData.data.Product.SkuCode;
        this.txtProductName.Text = getData.data.Product.ProductName;
        this.txtSFCPO.Text = getData.data.TotalQuantity.ToString();
        this.txtRegionCode.Text = getData.data.Product.CodeUPC;
        this.txtFrom.Text = getData.data.Line.Factory.FactoryCode;
        // The raw response is cached so PrintLabel can rebuild the same data without another
        // request; it reflects the state at start-up only.
        UserInfor.Product_Infor = resPostresult;
        UserInfor.LineID = getData.data.Line.LineCode;
        this.txtStatusBar.Text = "StationID: " + UserInfor.StationID + "  UserName: " + UserInfor.UserName + "  LineID: " + UserInfor.LineID;
        // Destination shown is the ship-to value when present, otherwise the PO customer's
        // address, otherwise empty; PrintLabel uses the same order for lblCusAddress.
        if (getData.data.ShipTo != null)
          this.txtTo.Text = getData.data.ShipTo.ToString();
        else if (getData.data.PO.Customer.Address != null)
          this.txtTo.Text = getData.data.PO.Customer.Address.ToString();
        else
          this.txtTo.Text = "";
        // SNrule is the prefix CheckSnRule requires of every gift serial; with no value it becomes
        // an empty string.
        if (getData.data.Product.NewCodeAASPV != null)
          UserInfor.SNrule = getData.data.Product.NewCodeAASPV.ToString();
        else
          UserInfor.SNrule = "";
        string stationID = UserInfor.StationID;
        // Takes the second underscore-separated part of the station ID, e.g. "L1_PCBA_02" gives
        // "PCBA"; an ID without an underscore throws and ends in the outer catch.
        string stationType = stationID.Split('_')[1];
        string LabelData = await this.GetNewTemplate(getData.data.Product.SkuCode, stationType);
        GetNewLabelTemplate PCBATemplate = new GetNewLabelTemplate();
        PCBATemplate = JsonSerializer.Deserialize<GetNewLabelTemplate>(LabelData);
        // Only the first returned template is used; an empty result list shows a message and
        // exits.
        string PCBALabelfile = PCBATemplate.results.Count > 0 ? PCBATemplate.results[0].TemplateFile : null;
        if (PCBALabelfile != null)
        {
          UserInfor.KeyLabelID = PCBALabelfile;
        }
        else
        {
          MessageBox.Show("Chưa có PCBA Label Template");
          Application.Exit();
          return;
        }
        string LabelPath = UserInfor.KeyLabelID;
        // TemplateFile is treated as a path relative to the server base URL configured in
        // settings.
        string urlLabel = Properties.Settings.Default.Urlstring + LabelPath;
        await this.DownloadLabel(urlLabel);
        try
        {
          // The engine is created with its window hidden so printing happens without BarTender's
          // own UI; the opened document stays open for the life of the form.
          this.engine = new Engine(true);
          this.format = this.engine.Documents.Open(UserInfor.KeyLabelPath);
          this.engine.Window.Visible = false;
        }
        catch (PrintEngineException ex)
        {
          MessageBox.Show(this, ex.Message, this.appName);
          // Closing the form raises FormClosed, whose handler exits the whole application.
          this.Close();
          return;
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show("Connection Error " + ex.Message);
        Application.Exit();
      }
    }

    /// <summary>
    /// Posts the serial and station to the connect endpoint and returns true when the raw reply
    /// contains "PASS" anywhere in its text; any other reply is shown to the user, and a transport
    /// error is shown and returns false.
    /// </summary>
    public static async Task<bool> CheckStatus(string dut_id, string station_id)
    {
      bool result = false;
      CheckStatus checkStatus = new CheckStatus();
      checkStatus.dut_id = dut_id;
      checkStatus.station_id = station_id;
      HttpClient httpClient = new HttpClient();
      string sfclink = Properties.Settings.Default.Urlstring;
      string url = sfclink + "/shopfloor/api/connect/";
      Log.Information("connection string {url}", url);
      string data = JsonSerializer.Serialize<CheckStatus>(checkStatus);
      StringContent json = new StringContent(data, Encoding.UTF8, "application/json");
      try
      {
        string resultCheck = (await httpClient.PostAsync(url, json)).Content.ReadAsStringAsync().Result;
        if (resultCheck.Contains("PASS"))
        {
          result = true;
        }
        else
        {
          MessageBox.Show("Error: " + resultCheck);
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
    /// Fills the template's named substrings from the cached work-order JSON and prints it,
    /// reporting the outcome through UserInfor.ResultPrint, which btnPrint_Click reads after
    /// awaiting this. ResultPrint is set to Fail up front so an early return or exception also
    /// reads as Fail.
    /// </summary>
    public async Task<string> PrintLabel(string SnId)
    {
      UserInfor.ResultPrint = "Fail";
      try
      {
        GetData getData1 = new GetData();
        getData1 = JsonSerializer.Deserialize<GetData>(UserInfor.Product_Infor);
        // The status check repeats the start-up rule against the cached JSON, so it gives the same
        // answer as at start-up.
        if (getData1.data.Status == null || getData1.data.Status.ToUpper() != "ACTIVE")
        {
          DialogResult dialog = MessageBox.Show("Workorder not active. Please ask Line Leader Active WO", "Workorder Load", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          if (dialog == DialogResult.OK)
          {
            Application.Exit();
          }
          return "";
        }
        else
        {
          // Every substring value is cleared and its name collected first, so a field not filled
          // below never keeps text from the previous unit, and only names the template actually
          // defines are written.
          List<string> SubstringGift = new List<string>();
          foreach (SubString subString in this.format.SubStrings)
          {
            SubstringGift.Add(subString.Name);
            subString.Value = "";
          }
          if (SubstringGift.Contains("lblSN"))
            this.format.SubStrings["lblSN"].Value = SnId;
          // PO number, WO, SKU code, model and CodeAASPV are read without a null check, so a null
          // there throws and lands in the catch below with ResultPrint left at Fail; the other
          // fields fall back to an empty string.
          if (SubstringGift.Contains("lblPO"))
            this.format.SubStrings["lblPO"].Value = getData1.data.PO.PONumber.ToString().ToUpper().Trim();
          if (SubstringGift.Contains("lblCustomerCode"))
          {
            if (getData1.data.PO.Customer.CustomerCode != null)
              this.format.SubStrings["lblCustomerCode"].Value = getData1.data.PO.Customer.CustomerCode.ToString().ToUpper().Trim();
            else
              this.format.SubStrings["lblCustomerCode"].Value = "";
          }
          if (SubstringGift.Contains("lblCustomerName"))
          {
            if (getData1.data.PO.Customer.CustomerName != null)
              this.format.SubStrings["lblCustomerName"].Value = getData1.data.PO.Customer.CustomerName.ToString().ToUpper().Trim();
            else
              this.format.SubStrings["lblCustomerName"].Value = "";
          }
          if (SubstringGift.Contains("lblCusAddress"))
          {
            if (getData1.data.ShipTo != null)
              this.format.SubStrings["lblCusAddress"].Value = getData1.data.ShipTo.ToString();
            else if (getData1.data.PO.Customer.Address != null)
              this.format.SubStrings["lblCusAddress"].Value = getData1.data.PO.Customer.Address.ToString();
            else
              this.txtTo.Text = "";
          }
          if (SubstringGift.Contains("lblShipCode"))
          {
            if (getData1.data.PO.Customer.ShipCode != null)
              this.format.SubStrings["lblShipCode"].Value = getData1.data.PO.Customer.ShipCode.ToString().ToUpper().Trim();
            else
              this.format.SubStrings["lblShipCode"].Value = "";
          }
          if (SubstringGift.Contains("lblWO"))
            this.format.SubStrings["lblWO"].Value = getData1.data.WONumber.ToString().ToUpper().Trim();
          if (SubstringGift.Contains("lblSkuCode"))
            this.format.SubStrings["lblSkuCode"].Value = getData1.data.Product.SkuCode.ToString().ToUpper().Trim();
          if (SubstringGift.Contains("lblModel"))
            this.format.SubStrings["lblModel"].Value = getData1.data.Product.Model.ToString().ToUpper().Trim();
          if (SubstringGift.Contains("lblProductName"))
          {
            if (getData1.data.Product.ProductName != null)
              this.format.SubStrings["lblProductName"].Value = getData1.data.Product.ProductName.ToString().ToUpper().Trim();
            else
              this.format.SubStrings["lblProductName"].Value = "";
          }
          if (SubstringGift.Contains("lblCodeAASPV"))
            this.format.SubStrings["lblCodeAASPV"].Value = getData1.data.Product.CodeAASPV.ToString().ToUpper().Trim();
          if (SubstringGift.Contains("lblCodeUPC"))
          {
            if (getData1.data.Product.CodeUPC != null)
              this.format.SubStrings["lblCodeUPC"].Value = getData1.data.Product.CodeUPC.ToString().ToUpper().Trim();
            else
              this.format.SubStrings["lblCodeUPC"].Value = "";
          }
          if (SubstringGift.Contains("lblAffiliate"))
          {
            if (getData1.data.Product.Affiliate != null)
              this.format.SubStrings["lblAffiliate"].Value = getData1.data.Product.Affiliate.ToString().ToUpper().Trim();
            else
              this.format.SubStrings["lblAffiliate"].Value = "";
          }
          if (SubstringGift.Contains("lblCodeAffiliate"))
          {
            if (getData1.data.Product.CodeAffiliate != null)
              this.format.SubStrings["lblCodeAffiliate"].Value = getData1.data.Product.CodeAffiliate.ToString().ToUpper().Trim();
            else
              this.format.SubStrings["lblCodeAffiliate"].Value = "";
          }
          if (SubstringGift.Contains("lblCartonGTIN"))
          {
            if (getData1.data.Product.CartonGTIN != null)
              this.format.SubStrings["lblCartonGTIN"].Value = getData1.data.Product.CartonGTIN.ToString().ToUpper().Trim();
            else
              this.format.SubStrings["lblCartonGTIN"].Value = "";
          }
          if (SubstringGift.Contains("lblPalletGTIN"))
          {
            if (getData1.data.Product.PalletGTIN != null)
              this.format.SubStrings["lblPalletGTIN"].Value = getData1.data.Product.PalletGTIN.ToString().ToUpper().Trim();
            else
              this.format.SubStrings["lblPalletGTIN"].Value = "";
          }
          if (SubstringGift.Contains("lblEANCode"))
          {
            if (getData1.data.Product.EANCode != null)
              this.format.SubStrings["lblEANCode"].Value = getData1.data.Product.EANCode.ToString().ToUpper().Trim();
            else
              this.format.SubStrings["lblEANCode"].Value = "";
          }
          if (SubstringGift.Contains("lblModelName"))
          {
            if (getData1.data.Product.ModelName != null)
              this.format.SubStrings["lblModelName"].Value = getData1.data.Product.ModelName.ToString().ToUpper().Trim();
            else
              this.format.SubStrings["lblModelName"].Value = "";
          }
          if (SubstringGift.Contains("lblFirmware"))
          {
            if (getData1.data.Product.FirmwareVersion != null)
              this.format.SubStrings["lblFirmware"].Value = getData1.data.Product.FirmwareVersion.ToString().ToUpper().Trim();
            else
              this.format.SubStrings["lblFirmware"].Value = "";
          }
          // Carton and pallet IDs and quantities are fixed placeholder text at this station, as is
          // the country-of-origin line.
          if (SubstringGift.Contains("lblCartonID"))
            this.format.SubStrings["lblCartonID"].Value = "Data empty";
          if (SubstringGift.Contains("lblPalletID"))
            this.format.SubStrings["lblPalletID"].Value = "Data empty";
          if (SubstringGift.Contains("lblFactoryCode"))
          {
            if (getData1.data.Line.Factory.FactoryCode != null)
              this.format.SubStrings["lblFactoryCode"].Value = getData1.data.Line.Factory.FactoryCode.ToString().ToUpper().Trim();
            else
              this.format.SubStrings["lblFactoryCode"].Value = "";
          }
          if (SubstringGift.Contains("lblFactoryName"))
          {
            if (getData1.data.Line.Factory.FactoryName != null)
              this.format.SubStrings["lblFactoryName"].Value = getData1.data.Line.Factory.FactoryName.ToString().ToUpper().Trim();
            else
              this.format.SubStrings["lblFactoryName"].Value = "";
          }
          if (SubstringGift.Contains("lblCoo"))
            this.format.SubStrings["lblCoo"].Value = "Made in Vietnam";
          if (SubstringGift.Contains("lblFactAddress"))
          {
            if (getData1.data.Line.Factory.Address != null)
              this.format.SubStrings["lblFactAddress"].Value = getData1.data.Line.Factory.Address.ToString().ToUpper().Trim();
            else
              this.format.SubStrings["lblFactAddress"].Value = "";
          }
          if (SubstringGift.Contains("lblCartonQty"))
            this.format.SubStrings["lblCartonQty"].Value = "Data empty";
          if (SubstringGift.Contains("lblPalletQty"))
            this.format.SubStrings["lblPalletQty"].Value = "Data empty";
        }
        // With no printer chosen in the combo box, the printer stored in the template is used.
        if (this.cboPrinter.SelectedItem != null)
          this.format.PrintSetup.PrinterName = this.cboPrinter.SelectedItem.ToString();
        // Copy count comes from numQty, whose minimum is 1, so at least one label is printed.
        this.format.PrintSetup.IdenticalCopiesOfLabel = (int)this.numQty.Value;
        Result result = this.format.Print();
        if (result == Result.Success)
        {
          UserInfor.ResultPrint = "Success";
          this.lbStatus.Text = "PASS";
          this.lbStatus.ForeColor = Color.Green;
          this.txtSN.Enabled = true;
          // Re-enables and reselects the gift serial box, which CheckSnRule disabled, so the next
          // scan can start.
          this.focusAndSelectSN();
        }
        else
        {
          UserInfor.ResultPrint = "Fail";
          // The engine's messages are not collected here, so the box shows only the fixed heading
          // text.
          string messageString = "\n\nMessages:";
          MessageBox.Show("print key label Failed! " + messageString);
          this.lbStatus.Text = "Fail";
          this.lbStatus.ForeColor = Color.Red;
          this.txtSN.Enabled = true;
          this.focusAndSelectSN();
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show("Có lỗi trong quá trình lấy thông tin" + ex.Message);
      }
      return "";
    }

    /// <summary>
    /// Closing this form ends the application, as does the Exit button.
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
    /// Builds a GET query of the form base + "/shopfloor/productLabel/?SkuCode=" + SkuCode +
    /// "&amp;StationCode=" + StationCode and returns the response body unchecked; GetPOInformation
    /// parses it as a template list.
    /// </summary>
    public async Task<string> GetNewTemplate(string SkuCode, string StationCode)
    {
      string sfclink = Properties.Settings.Default.Urlstring;
      string url = sfclink + "/shopfloor/productLabel/?";
      Log.Information("connection string {url}", url);
      HttpClient client = new HttpClient();
      string skuPara = "SkuCode=";
      string stationPara = "&StationCode=";
      StringBuilder stringBuilder = new StringBuilder();
      stringBuilder.Append(url);
      stringBuilder.Append(skuPara);
      stringBuilder.Append(SkuCode);
      stringBuilder.Append(stationPara);
      stringBuilder.Append(StationCode);
      HttpResponseMessage response = await client.GetAsync(stringBuilder.ToString());
      string resultLb = await response.Content.ReadAsStringAsync();
      return resultLb;
    }

    /// <summary>
    /// Looks up the unit serial linked to a gift serial with a GET_SN_BY_GIFT request. The serial
    /// found is stored in UserInfor.OutGitfSN before the result is checked, so a failed lookup can
    /// leave it null, and later steps in btnPrint_Click use that value as the unit ID. Returns true
    /// only when result equals PASS ignoring case; a null result throws and is caught, returning
    /// false.
    /// </summary>
    public static async Task<bool> CheckStatusGift(string giftInfor, string station_id)
    {
      bool result = false;
      CheckStatusGift checkStatus = new CheckStatusGift();
      checkStatus.data_type = "GET_SN_BY_GIFT";
      checkStatus.dut_id = giftInfor;
      checkStatus.station_id = station_id;
      HttpClient httpClient = new HttpClient();
      string sfclink = Properties.Settings.Default.Urlstring;
      string url = sfclink + "/shopfloor/api/sendrecvdatasfc/";
      Log.Information("connection string {url}", url);
      string data = JsonSerializer.Serialize<CheckStatusGift>(checkStatus);
      StringContent json = new StringContent(data, Encoding.UTF8, "application/json");
      try
      {
        string resultGift = (await httpClient.PostAsync(url, json)).Content.ReadAsStringAsync().Result;
        GetDataByGift getDataByGift = new GetDataByGift();
        getDataByGift = JsonSerializer.Deserialize<GetDataByGift>(resultGift);
        UserInfor.OutGitfSN = getDataByGift.data?.sn;
        if (getDataByGift.result.ToUpper() == "PASS")
        {
          result = true;
        }
        else
        {
          MessageBox.Show("Error: " + getDataByGift.message);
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
    /// Called after every outcome so a scanner can type straight into the gift serial box again.
    /// </summary>
    public void focusAndSelectSN()
    {
      this.txtSN.Focus();
      this.txtSN.SelectAll();
    }

    private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
    {
      ReleaseCapture();
      SendMessage(this.Handle, WM_SYSCOMMAND, MOUSE_MOVE, 0);
    }

    /// <summary>
    /// Returns the number of serials the server lists as completed at this station as text, e.g. 37
    /// serials gives "37"; on a non-PASS reply or error it shows a message and returns an empty
    /// string, which then blanks the Complete field.
    /// </summary>
    private async Task<string> Get_Qty_Complete(string StationID)
    {
      string qtyComplete = "";
      string sfclink = Properties.Settings.Default.Urlstring;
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
        GetQtyComplete getQtyComplete = new GetQtyComplete();
        getQtyComplete = JsonSerializer.Deserialize<GetQtyComplete>(resPostresult);
        if (getQtyComplete.result == "PASS")
        {
          qtyComplete = getQtyComplete.data.sn.Count().ToString();
          return qtyComplete;
        }
        MessageBox.Show("Không lấy được số lượng đã hoàn thành của WO " + getQtyComplete.message);
      }
      catch (Exception ex)
      {
        MessageBox.Show("Không lấy được số lượng đã hoàn thành của WO " + ex.Message);
      }
      return qtyComplete;
    }

    /// <summary>
    /// Accepts a gift serial of 1 to 12 characters that starts with SnRule, e.g. rule "AB" accepts
    /// "AB1234" and rejects "XB1234" or "A". After the length check passes, the serial box is
    /// disabled and stays so on either outcome, leaving re-enabling to the caller.
    /// </summary>
    public bool CheckSnRule(string SnText, string SnRule)
    {
      bool result = false;
      if (SnText.Length <= 0 || SnText.Length >= 13)
      {
        MessageBox.Show("Chưa nhập SN hoặc SN nhập vào sai");
        return result;
      }
      this.txtSN.Enabled = false;
      if (SnText.Length < SnRule.Length || SnText.Substring(0, SnRule.Length) != SnRule)
      {
        MessageBox.Show("SN nhập vào không đúng ");
        return false;
      }
      return true;
    }

    /// <summary>
    /// Same prefix test as CheckSnRule but allows sub serials up to 44 characters; it also disables
    /// the gift serial box, not the sub box.
    /// </summary>
    public bool CheckSnSub(string SnText, string SnRule)
    {
      bool result = false;
      if (SnText.Length <= 0 || SnText.Length >= 45)
      {
        MessageBox.Show("Chưa nhập SN hoặc SN nhập vào sai");
        return result;
      }
      this.txtSN.Enabled = false;
      if (SnText.Length < SnRule.Length || SnText.Substring(0, SnRule.Length) != SnRule)
      {
        MessageBox.Show("SN nhập vào không đúng ");
        return false;
      }
      return true;
    }

    /// <summary>
    /// Runs the per-unit sequence in a fixed order, each step only on success of the one before:
    /// gift prefix check, sub prefix check against the KeySnRule setting, gift-to-unit lookup,
    /// connect check on that unit, BIND of the sub serial to it, label print, then connect_final.
    /// The stopwatch measures from the click to the final post and is sent as total_time in
    /// milliseconds.
    /// </summary>
    private async void btnPrint_Click(object sender, EventArgs e)
    {
      Stopwatch timing = new Stopwatch();
      timing.Start();
      if (this.CheckSnRule(this.txtSN.Text, UserInfor.SNrule))
      {
        if (this.CheckSnSub(this.txtSub.Text, Properties.Settings.Default.KeySnRule))
        {
          if (await CheckStatusGift(this.txtSN.Text.ToUpper(), UserInfor.StationID))
          {
            HttpClient httpClient = new HttpClient();
            string sfclink = Properties.Settings.Default.Urlstring;
            string url = sfclink + "/shopfloor/api/connect/";
            Log.Information("connection string {url}", url);
            httpClient.BaseAddress = new Uri(url);
            CheckStatus checkStatus = new CheckStatus();
            // The connect check uses the unit serial found by CheckStatusGift, not the scanned
            // gift text.
            checkStatus.dut_id = UserInfor.OutGitfSN;
            checkStatus.station_id = UserInfor.StationID;
            try
            {
              string resPostresult1 = await PostGetData.PostAsync(httpClient, checkStatus);
              GetDataStatus getDataStatus = new GetDataStatus();
              getDataStatus = JsonSerializer.Deserialize<GetDataStatus>(resPostresult1);
              if (getDataStatus.result.ToUpper() == "PASS")
              {
                HttpClient client = new HttpClient();
                string urlBind = sfclink + "/shopfloor/api/sendrecvdatasfc/";
                client.BaseAddress = new Uri(urlBind);
                Log.Information("connection string {url}", urlBind);
                BIND bind = new BIND();
                // BIND sends the sub serial upper-cased as a one-item list attached to the unit
                // serial.
                string[] snList = new string[1]
                {
                  this.txtSub.Text.ToUpper()
                };
                DataBind dataBind = new DataBind();
                dataBind.sn = snList.ToList();
                bind.data_type = "BIND";
                bind.dut_id = UserInfor.OutGitfSN;
                bind.station_id = UserInfor.StationID;
                bind.data = dataBind;
                try
                {
                  GetData getData = JsonSerializer.Deserialize<GetData>(await PostGetData.PostAsync(client, bind));
                  if (getData.result.ToUpper() == "PASS")
                  {
                    string SNLabel = this.txtSN.Text.ToUpper();
                    // The label is printed with the scanned gift serial, while the server records
                    // use the unit serial.
                    await this.PrintLabel(SNLabel);
                    if (UserInfor.ResultPrint == "Success")
                    {
                      HttpClient http = new HttpClient();
                      string sfcLinkPost = Properties.Settings.Default.Urlstring;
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
                        GetData getData1 = JsonSerializer.Deserialize<GetData>(await PostGetData.PostAsync(http, post));
                        if (getData1.result.ToUpper() == "PASS")
                        {
                          this.lbStatus.Text = "PASS";
                          this.lbStatus.ForeColor = Color.Green;
                          this.txtSN.Enabled = true;
                          // The completed count is refreshed only after the server accepts the
                          // final post.
                          this.txtComQty.Text = await this.Get_Qty_Complete(UserInfor.StationID);
                          this.focusAndSelectSN();
                        }
                        else
                        {
                          MessageBox.Show("Không thể post data đến server " + getData1.message);
                          this.lbStatus.Text = "FAIL";
                          this.lbStatus.ForeColor = Color.Red;
                          this.txtSN.Enabled = true;
                          this.focusAndSelectSN();
                        }
                      }
                      catch (Exception ex)
                      {
                        MessageBox.Show("Có lỗi trong quá trình post data đến server " + ex.Message);
                        this.focusAndSelectSN();
                      }
                      this.focusAndSelectSN();
                    }
                    else
                    {
                      // A failed print is still reported to the server with status false and an
                      // error description, so the unit's record is closed either way.
                      using (HttpClient http = new HttpClient())
                      {
                        string sfcLinkPost = Properties.Settings.Default.Urlstring;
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
                          GetData getData1 = JsonSerializer.Deserialize<GetData>(await PostGetData.PostAsync(http, post));
                          if (getData1.result.ToUpper() == "PASS")
                          {
                            this.lbStatus.Text = "PASS";
                            this.lbStatus.ForeColor = Color.Green;
                          }
                          else
                          {
                            MessageBox.Show("Không thể post data đến server " + getData1.message);
                            this.lbStatus.Text = "FAIL";
                          }
                        }
                        catch (Exception ex)
                        {
                          MessageBox.Show("Có lỗi trong quá trình post data đến server " + ex.Message);
                        }
                      }
                      // Whatever the server answered above, these lines leave the status showing
                      // FAIL in red for a failed print.
                      this.lbStatus.Text = "FAIL";
                      this.lbStatus.ForeColor = Color.Red;
                      this.txtSN.Enabled = true;
                      this.focusAndSelectSN();
                    }
                  }
                  else
                  {
                    MessageBox.Show("Có lỗi xảy ra: " + getData.message);
                    this.txtSN.Enabled = true;
                    this.focusAndSelectSN();
                  }
                }
                catch (Exception ex)
                {
                  MessageBox.Show(ex.Message);
                  this.txtSN.Enabled = true;
                  this.focusAndSelectSN();
                }
              }
              else
              {
                MessageBox.Show("Error: " + getDataStatus.message);
                this.txtSN.Enabled = true;
                this.focusAndSelectSN();
              }
            }
            catch (Exception ex)
            {
              MessageBox.Show("Connection Error " + ex.Message);
              this.txtSN.Enabled = true;
              this.focusAndSelectSN();
            }
          }
          else
          {
            MessageBox.Show("Có lỗi với SN: " + UserInfor.OutGitfSN);
            this.txtSN.Enabled = true;
            this.focusAndSelectSN();
          }
          // Focus returns to the gift serial box on every path, including those that already
          // called this.
          this.focusAndSelectSN();
        }
        else
        {
          MessageBox.Show("Nhập giá trị key chưa đúng! Vui lòng kiểm tra lại!!!");
          this.txtSN.Enabled = true;
          this.focusAndSelectSN();
        }
      }
      else
      {
        MessageBox.Show("Gift SN nhập vào chưa đúng. Vui lòng kiểm tra lại");
        this.txtSN.Enabled = true;
        this.focusAndSelectSN();
      }
      this.focusAndSelectSN();
    }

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
    /// Enter in the gift serial box clears the sub box and moves focus there; txtSub has TabStop
    /// off, so this is how focus reaches it.
    /// </summary>
    private void txtSN_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Return)
        return;
      this.txtSub.Text = "";
      this.txtSub.Select();
    }

    /// <summary>
    /// Enter in the sub box presses Print, so a two-scan sequence runs the whole chain without a
    /// mouse.
    /// </summary>
    private void txtSub_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Return)
        return;
      this.btnPrint.PerformClick();
    }

    /// <summary>
    /// Prints the template with the sub box text as the serial, skipping every server check and
    /// record; the call is not awaited, so the click returns before printing ends.
    /// </summary>
    private void btnTest_Click(object sender, EventArgs e)
    {
      if (this.txtSub.Text.Length > 0)
        this.PrintLabel(this.txtSub.Text.ToUpper().Trim());
      else
        MessageBox.Show("Vui lòng nhập Key SN để in thử ");
    }

    /// <summary>
    /// Lists the installed printers and preselects the system default when any exist, then shows
    /// the completed count for the station.
    /// </summary>
    private async void frmPCBA_Load(object sender, EventArgs e)
    {
      this.focusAndSelectSN();
      Printers printers = new Printers();
      foreach (Printer printer in printers)
      {
        this.cboPrinter.Items.Add(printer.PrinterName);
      }
      if (printers.Count > 0)
        this.cboPrinter.SelectedItem = printers.Default.PrinterName;
      this.txtComQty.Text = await this.Get_Qty_Complete(UserInfor.StationID);
    }

    /// <summary>
    /// Stopping the engine with DoNotSaveChanges discards the substring values written during the
    /// session, so the downloaded template file stays unchanged.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      if (disposing && this.engine != null)
        this.engine.Stop(SaveOptions.DoNotSaveChanges);
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: a top strip with logo, status text and Exit, and a grid with the input
    /// group, the server information group and the print settings group. The form has no border,
    /// hence the drag handlers on the logo, status strip and form, and numQty starts at its minimum
    /// of 1.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmPCBA));
      this.groupBox3 = new GroupBox();
      this.numQty = new NumericUpDown();
      this.btnTest = new Button();
      this.cboPrinter = new ComboBox();
      this.label3 = new Label();
      this.label2 = new Label();
      this.imageList1 = new ImageList(this.components);
      this.tableLayoutPanel1 = new TableLayoutPanel();
      this.btnExit = new Button();
      this.pictureBox1 = new PictureBox();
      this.txtStatusBar = new TextBox();
      this.groupBox1 = new GroupBox();
      this.label17 = new Label();
      this.txtWO = new TextBox();
      this.txtSFCPO = new TextBox();
      this.txtComQty = new TextBox();
      this.txtProductCode = new TextBox();
      this.label6 = new Label();
      this.label13 = new Label();
      this.txtTo = new TextBox();
      this.label12 = new Label();
      this.txtFrom = new TextBox();
      this.label14 = new Label();
      this.label9 = new Label();
      this.label11 = new Label();
      this.txtRegionCode = new TextBox();
      this.label10 = new Label();
      this.label8 = new Label();
      this.txtPO = new TextBox();
      this.txtProductName = new TextBox();
      this.groupBox2 = new GroupBox();
      this.lbStatus = new Label();
      this.btnPrint = new Button();
      this.label1 = new Label();
      this.txtSub = new TextBox();
      this.txtSN = new TextBox();
      this.lbSub = new Label();
      this.tableLayoutPanel2 = new TableLayoutPanel();
      this.groupBox3.SuspendLayout();
      ((ISupportInitialize)this.numQty).BeginInit();
      this.tableLayoutPanel1.SuspendLayout();
      ((ISupportInitialize)this.pictureBox1).BeginInit();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      this.SuspendLayout();
      this.groupBox3.Controls.Add(this.numQty);
      this.groupBox3.Controls.Add(this.btnTest);
      this.groupBox3.Controls.Add(this.cboPrinter);
      this.groupBox3.Controls.Add(this.label3);
      this.groupBox3.Controls.Add(this.label2);
      this.groupBox3.Dock = DockStyle.Fill;
      this.groupBox3.Location = new Point(3, 395);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new Size(485, 264);
      this.groupBox3.TabIndex = 3;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "SETTING APPLICATION";
      this.numQty.Location = new Point(148, 40);
      this.numQty.Minimum = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.numQty.Name = "numQty";
      this.numQty.Size = new Size(65, 30);
      this.numQty.TabIndex = 2;
      this.numQty.Value = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.btnTest.BackColor = Color.Moccasin;
      this.btnTest.FlatAppearance.BorderColor = Color.MediumTurquoise;
      this.btnTest.FlatAppearance.BorderSize = 2;
      this.btnTest.Location = new Point(171, 160);
      this.btnTest.Name = "btnTest";
      this.btnTest.Size = new Size(112, 36);
      this.btnTest.TabIndex = 3;
      this.btnTest.Text = "TEST";
      this.btnTest.UseVisualStyleBackColor = false;
      this.btnTest.Click += new EventHandler(this.btnTest_Click);
      this.cboPrinter.FormattingEnabled = true;
      this.cboPrinter.Location = new Point(148, 86);
      this.cboPrinter.Name = "cboPrinter";
      this.cboPrinter.Size = new Size(281, 30);
      this.cboPrinter.TabIndex = 1;
      this.label3.AutoSize = true;
      this.label3.Location = new Point(10, 47);
      this.label3.Name = "label3";
      this.label3.Size = new Size(115, 23);
      this.label3.TabIndex = 0;
      this.label3.Text = "Print Qty:";
      this.label2.AutoSize = true;
      this.label2.Location = new Point(10, 93);
      this.label2.Name = "label2";
      this.label2.Size = new Size(93, 23);
      this.label2.TabIndex = 0;
      this.label2.Text = "Printer:";
      this.imageList1.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imageList1.ImageStream");
      this.imageList1.TransparentColor = Color.Transparent;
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
      this.tableLayoutPanel1.ColumnCount = 3;
      this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15.61181f));
      this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 84.38818f));
      this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83f));
      this.tableLayoutPanel1.Controls.Add(this.btnExit, 2, 0);
      this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.txtStatusBar, 1, 0);
      this.tableLayoutPanel1.Location = new Point(6, 9);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 1;
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
      this.tableLayoutPanel1.Size = new Size(983, 31);
      this.tableLayoutPanel1.TabIndex = 4;
      this.btnExit.CausesValidation = false;
      this.btnExit.Dock = DockStyle.Fill;
      this.btnExit.FlatAppearance.BorderColor = Color.White;
      this.btnExit.FlatAppearance.BorderSize = 0;
      this.btnExit.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 255, 128);
      this.btnExit.FlatAppearance.MouseOverBackColor = Color.Blue;
      this.btnExit.ImageKey = "Exit.gif";
      this.btnExit.ImageList = this.imageList1;
      this.btnExit.Location = new Point(902, 3);
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new Size(78, 25);
      this.btnExit.TabIndex = 3;
      this.btnExit.TabStop = false;
      this.btnExit.TextImageRelation = TextImageRelation.ImageBeforeText;
      this.btnExit.UseVisualStyleBackColor = true;
      this.btnExit.Click += new EventHandler(this.btnExit_Click);
      this.pictureBox1.Image = Properties.Resources.RenvetecLogo;
      this.pictureBox1.Location = new Point(3, 3);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new Size(134, 25);
      this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pictureBox1.TabIndex = 4;
      this.pictureBox1.TabStop = false;
      this.pictureBox1.MouseDown += new MouseEventHandler(this.pictureBox1_MouseDown);
      this.txtStatusBar.BackColor = Color.GhostWhite;
      this.txtStatusBar.BorderStyle = BorderStyle.None;
      this.txtStatusBar.Dock = DockStyle.Fill;
      this.txtStatusBar.Location = new Point(143, 3);
      this.txtStatusBar.Name = "txtStatusBar";
      this.txtStatusBar.ReadOnly = true;
      this.txtStatusBar.Size = new Size(753, 23);
      this.txtStatusBar.TabIndex = 5;
      this.txtStatusBar.TabStop = false;
      this.txtStatusBar.Text = "Line: Station ID: User Name:";
      this.txtStatusBar.MouseDown += new MouseEventHandler(this.txtStatusBar_MouseDown);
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
      this.groupBox1.Dock = DockStyle.Fill;
      this.groupBox1.Location = new Point(494, 3);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new Size(485, 386);
      this.groupBox1.TabIndex = 3;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "SFC INFORMATION";
      this.label17.AutoSize = true;
      this.label17.Location = new Point(35, 94);
      this.label17.Name = "label17";
      this.label17.Size = new Size(55, 23);
      this.label17.TabIndex = 56;
      this.label17.Text = "WO:";
      this.txtWO.Location = new Point(227, 90);
      this.txtWO.Name = "txtWO";
      this.txtWO.ReadOnly = true;
      this.txtWO.Size = new Size(223, 30);
      this.txtWO.TabIndex = 57;
      this.txtSFCPO.Location = new Point(354, 196);
      this.txtSFCPO.Name = "txtSFCPO";
      this.txtSFCPO.ReadOnly = true;
      this.txtSFCPO.Size = new Size(95, 30);
      this.txtSFCPO.TabIndex = 48;
      this.txtComQty.Location = new Point(226, 196);
      this.txtComQty.Name = "txtComQty";
      this.txtComQty.ReadOnly = true;
      this.txtComQty.Size = new Size(95, 30);
      this.txtComQty.TabIndex = 49;
      this.txtProductCode.Location = new Point(226, 125);
      this.txtProductCode.Name = "txtProductCode";
      this.txtProductCode.ReadOnly = true;
      this.txtProductCode.Size = new Size(223, 30);
      this.txtProductCode.TabIndex = 54;
      this.label6.AutoSize = true;
      this.label6.Location = new Point(34, 199);
      this.label6.Name = "label6";
      this.label6.Size = new Size(120, 23);
      this.label6.TabIndex = 40;
      this.label6.Text = "Complete:";
      this.label13.AutoSize = true;
      this.label13.Location = new Point(35, 56);
      this.label13.Name = "label13";
      this.label13.Size = new Size(48, 23);
      this.label13.TabIndex = 47;
      this.label13.Text = "PO:";
      this.txtTo.Location = new Point(226, 304);
      this.txtTo.Name = "txtTo";
      this.txtTo.ReadOnly = true;
      this.txtTo.Size = new Size(223, 30);
      this.txtTo.TabIndex = 50;
      this.label12.AutoSize = true;
      this.label12.Location = new Point(325, 199);
      this.label12.Name = "label12";
      this.label12.Size = new Size(23, 23);
      this.label12.TabIndex = 46;
      this.label12.Text = "/";
      this.txtFrom.Location = new Point(226, 268);
      this.txtFrom.Name = "txtFrom";
      this.txtFrom.ReadOnly = true;
      this.txtFrom.Size = new Size(223, 30);
      this.txtFrom.TabIndex = 51;
      this.label14.AutoSize = true;
      this.label14.Location = new Point(34, 128);
      this.label14.Name = "label14";
      this.label14.Size = new Size(187, 23);
      this.label14.TabIndex = 45;
      this.label14.Text = "PRODUCT CODE:";
      this.label9.AutoSize = true;
      this.label9.Location = new Point(34, 307);
      this.label9.Name = "label9";
      this.label9.Size = new Size(47, 23);
      this.label9.TabIndex = 41;
      this.label9.Text = "TO:";
      this.label11.AutoSize = true;
      this.label11.Location = new Point(34, 163);
      this.label11.Name = "label11";
      this.label11.Size = new Size(121, 23);
      this.label11.TabIndex = 44;
      this.label11.Text = "PRODUCT:";
      this.txtRegionCode.Location = new Point(226, 232);
      this.txtRegionCode.Name = "txtRegionCode";
      this.txtRegionCode.ReadOnly = true;
      this.txtRegionCode.Size = new Size(223, 30);
      this.txtRegionCode.TabIndex = 52;
      this.label10.AutoSize = true;
      this.label10.Location = new Point(34, 235);
      this.label10.Name = "label10";
      this.label10.Size = new Size(169, 23);
      this.label10.TabIndex = 43;
      this.label10.Text = "REGION CODE:";
      this.label8.AutoSize = true;
      this.label8.Location = new Point(34, 271);
      this.label8.Name = "label8";
      this.label8.Size = new Size(79, 23);
      this.label8.TabIndex = 42;
      this.label8.Text = "FROM:";
      this.txtPO.Location = new Point(227, 53);
      this.txtPO.Name = "txtPO";
      this.txtPO.ReadOnly = true;
      this.txtPO.Size = new Size(223, 30);
      this.txtPO.TabIndex = 55;
      this.txtProductName.Location = new Point(226, 160);
      this.txtProductName.Name = "txtProductName";
      this.txtProductName.ReadOnly = true;
      this.txtProductName.Size = new Size(223, 30);
      this.txtProductName.TabIndex = 53;
      this.groupBox2.Controls.Add(this.lbStatus);
      this.groupBox2.Controls.Add(this.btnPrint);
      this.groupBox2.Controls.Add(this.label1);
      this.groupBox2.Controls.Add(this.txtSub);
      this.groupBox2.Controls.Add(this.txtSN);
      this.groupBox2.Controls.Add(this.lbSub);
      this.groupBox2.Dock = DockStyle.Fill;
      this.groupBox2.Location = new Point(3, 3);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new Size(485, 386);
      this.groupBox2.TabIndex = 2;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "INPUT INFORMATION";
      this.lbStatus.AutoSize = true;
      this.lbStatus.Font = new Font("Verdana", 48f, FontStyle.Bold, GraphicsUnit.Point, (byte) 163);
      this.lbStatus.Location = new Point(174, 256);
      this.lbStatus.Name = "lbStatus";
      this.lbStatus.Size = new Size(126, 78);
      this.lbStatus.TabIndex = 0;
      this.lbStatus.Text = "---";
      this.btnPrint.BackColor = Color.Moccasin;
      this.btnPrint.FlatAppearance.BorderColor = Color.MediumTurquoise;
      this.btnPrint.FlatAppearance.BorderSize = 2;
      this.btnPrint.Location = new Point(171, 190);
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Size = new Size(112, 36);
      this.btnPrint.TabIndex = 3;
      this.btnPrint.Text = "PRINT";
      this.btnPrint.UseVisualStyleBackColor = false;
      this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
      this.label1.AutoSize = true;
      this.label1.Location = new Point(6, 42);
      this.label1.Name = "label1";
      this.label1.Size = new Size(107, 23);
      this.label1.TabIndex = 0;
      this.label1.Text = "Scan SN:";
      this.txtSub.Location = new Point(171, 127);
      this.txtSub.Name = "txtSub";
      this.txtSub.Size = new Size(223, 30);
      this.txtSub.TabIndex = 1;
      this.txtSub.TabStop = false;
      this.txtSub.KeyDown += new KeyEventHandler(this.txtSub_KeyDown);
      this.txtSN.Location = new Point(171, 39);
      this.txtSN.Name = "txtSN";
      this.txtSN.Size = new Size(223, 30);
      this.txtSN.TabIndex = 1;
      this.txtSN.KeyDown += new KeyEventHandler(this.txtSN_KeyDown);
      this.lbSub.AutoSize = true;
      this.lbSub.Location = new Point(6, 130);
      this.lbSub.Name = "lbSub";
      this.lbSub.Size = new Size(120, 23);
      this.lbSub.TabIndex = 0;
      this.lbSub.Text = "Scan SUB:";
      this.tableLayoutPanel2.ColumnCount = 2;
      this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
      this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
      this.tableLayoutPanel2.Controls.Add(this.groupBox3, 0, 1);
      this.tableLayoutPanel2.Controls.Add(this.groupBox2, 0, 0);
      this.tableLayoutPanel2.Controls.Add(this.groupBox1, 1, 0);
      this.tableLayoutPanel2.Dock = DockStyle.Fill;
      this.tableLayoutPanel2.Location = new Point(3, 64);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 2;
      this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 59.31446f));
      this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 40.68554f));
      this.tableLayoutPanel2.Size = new Size(982, 662);
      this.tableLayoutPanel2.TabIndex = 5;
      this.AutoScaleDimensions = new SizeF(13f, 22f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.GhostWhite;
      this.ClientSize = new Size(991, 731);
      this.Controls.Add(this.tableLayoutPanel1);
      this.Controls.Add(this.tableLayoutPanel2);
      this.Font = new Font("Verdana", 13.8f, FontStyle.Bold, GraphicsUnit.Point, (byte) 163);
      this.ForeColor = Color.DeepSkyBlue;
      this.FormBorderStyle = FormBorderStyle.None;
      this.Margin = new Padding(6, 5, 6, 5);
      this.Name = "frmPCBA";
      this.Opacity = 0.95;
      this.Padding = new Padding(3, 64, 6, 5);
      this.ShowIcon = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "GIFT BOX";
      this.TransparencyKey = Color.LemonChiffon;
      this.FormClosed += new FormClosedEventHandler(this.frmGift_FormClosed);
      this.Load += new EventHandler(this.frmPCBA_Load);
      this.MouseDown += new MouseEventHandler(this.frmGift_MouseDown);
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      ((ISupportInitialize)this.numQty).EndInit();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      ((ISupportInitialize)this.pictureBox1).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.tableLayoutPanel2.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}

namespace Packing
{
    partial class frmReprint
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && engine != null)
            {
                engine.Stop(Seagull.BarTender.Print.SaveOptions.DoNotSaveChanges);
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReprint));
            this.numQty = new System.Windows.Forms.NumericUpDown();
            this.cboPrinter = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnExit = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtStatusBar = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.cboReprint = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnCheck = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSN = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.SN_Devices = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GiftBox_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Key_SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Carton_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pallet_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // numQty
            // 
            this.numQty.Location = new System.Drawing.Point(157, 27);
            this.numQty.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(65, 30);
            this.numQty.TabIndex = 2;
            this.numQty.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // cboPrinter
            // 
            this.cboPrinter.FormattingEnabled = true;
            this.cboPrinter.Location = new System.Drawing.Point(157, 74);
            this.cboPrinter.Name = "cboPrinter";
            this.cboPrinter.Size = new System.Drawing.Size(281, 30);
            this.cboPrinter.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "Print Qty:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 81);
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
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel1.Controls.Add(this.btnExit, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtStatusBar, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 9);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1069, 31);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // btnExit
            // 
            this.btnExit.CausesValidation = false;
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnExit.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            this.btnExit.ImageKey = "Exit.gif";
            this.btnExit.ImageList = this.imageList1;
            this.btnExit.Location = new System.Drawing.Point(986, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 25);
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
            this.pictureBox1.Size = new System.Drawing.Size(135, 25);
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
            this.txtStatusBar.Location = new System.Drawing.Point(156, 3);
            this.txtStatusBar.Name = "txtStatusBar";
            this.txtStatusBar.ReadOnly = true;
            this.txtStatusBar.Size = new System.Drawing.Size(824, 23);
            this.txtStatusBar.TabIndex = 5;
            this.txtStatusBar.TabStop = false;
            this.txtStatusBar.Text = "Line: Station ID: User Name:";
            this.txtStatusBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtStatusBar_MouseDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnPrint);
            this.groupBox1.Controls.Add(this.numQty);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cboReprint);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cboPrinter);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(436, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(636, 164);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "REPRINT OPTION";
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Moccasin;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.MediumTurquoise;
            this.btnPrint.FlatAppearance.BorderSize = 2;
            this.btnPrint.Location = new System.Drawing.Point(492, 115);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(112, 36);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "PRINT";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cboReprint
            // 
            this.cboReprint.FormattingEnabled = true;
            this.cboReprint.Items.AddRange(new object[] {
            "SN LABEL",
            "SN BY WO",
            "KEY LABEL",
            "GIFTBOX LABEL",
            "CARTON LABEL",
            "PALLET LABEL"});
            this.cboReprint.Location = new System.Drawing.Point(157, 121);
            this.cboReprint.Name = "cboReprint";
            this.cboReprint.Size = new System.Drawing.Size(281, 30);
            this.cboReprint.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(148, 23);
            this.label4.TabIndex = 0;
            this.label4.Text = "Reprint Type";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnCheck);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtSN);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(427, 164);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "INPUT INFORMATION";
            // 
            // btnCheck
            // 
            this.btnCheck.BackColor = System.Drawing.Color.Moccasin;
            this.btnCheck.FlatAppearance.BorderColor = System.Drawing.Color.MediumTurquoise;
            this.btnCheck.FlatAppearance.BorderSize = 2;
            this.btnCheck.Location = new System.Drawing.Point(171, 121);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(112, 36);
            this.btnCheck.TabIndex = 3;
            this.btnCheck.Text = "CHECK";
            this.btnCheck.UseVisualStyleBackColor = false;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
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
            // txtSN
            // 
            this.txtSN.Location = new System.Drawing.Point(171, 39);
            this.txtSN.Name = "txtSN";
            this.txtSN.Size = new System.Drawing.Size(223, 30);
            this.txtSN.TabIndex = 1;
            this.txtSN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSN_KeyDown);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.27907F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.72093F));
            this.tableLayoutPanel2.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 64);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27.19033F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1075, 170);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SN_Devices,
            this.GiftBox_ID,
            this.Key_SN,
            this.Carton_ID,
            this.Pallet_ID});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 234);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1075, 546);
            this.dataGridView1.TabIndex = 6;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // SN_Devices
            // 
            this.SN_Devices.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SN_Devices.HeaderText = "SN";
            this.SN_Devices.MinimumWidth = 6;
            this.SN_Devices.Name = "SN_Devices";
            this.SN_Devices.ReadOnly = true;
            this.SN_Devices.Width = 65;
            // 
            // GiftBox_ID
            // 
            this.GiftBox_ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.GiftBox_ID.HeaderText = "GiftBox_ID";
            this.GiftBox_ID.MinimumWidth = 6;
            this.GiftBox_ID.Name = "GiftBox_ID";
            this.GiftBox_ID.ReadOnly = true;
            // 
            // Key_SN
            // 
            this.Key_SN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Key_SN.HeaderText = "Key";
            this.Key_SN.Name = "Key_SN";
            this.Key_SN.ReadOnly = true;
            // 
            // Carton_ID
            // 
            this.Carton_ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Carton_ID.HeaderText = "Carton Number";
            this.Carton_ID.Name = "Carton_ID";
            this.Carton_ID.ReadOnly = true;
            // 
            // Pallet_ID
            // 
            this.Pallet_ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Pallet_ID.HeaderText = "Pallet Number";
            this.Pallet_ID.Name = "Pallet_ID";
            this.Pallet_ID.ReadOnly = true;
            // 
            // frmReprint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(1084, 785);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Font = new System.Drawing.Font("Verdana", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "frmReprint";
            this.Opacity = 0.95D;
            this.Padding = new System.Windows.Forms.Padding(3, 64, 6, 5);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GIFT BOX";
            this.TransparencyKey = System.Drawing.Color.LemonChiffon;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmReprint_FormClosed);
            this.Load += new System.EventHandler(this.frmReprint_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmGift_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

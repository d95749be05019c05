namespace EvnoVex.Forms
{
    partial class MainForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Payment reminder group of pnlMesaj3, pnlIzin and pnlMesaj6 (Excel message).
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Drawing.Font fontHeader = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            string[] strKosullar = new string[] { "", "Eşit", "Eşit değil", "İle başlayan", "İle başlamayan", "İle biten", "İle bitmeyen", "İçeren", "İçermeyen", "Boş olan", "Boş olmayan" };
            // chkReminder
            this.chkReminder.AutoSize = true;
            this.chkReminder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkReminder.Location = new System.Drawing.Point(26, 72);
            this.chkReminder.Text = "Ödemesi yaklaşan öğrencilere otomatik hatırlatma mesajı gönder.";
            this.chkReminder.CheckedChanged += new System.EventHandler(this.chkReminder_CheckedChanged);
            // gbReminder
            this.gbReminder.Controls.Add(this.chkSendDirect1);
            this.gbReminder.Controls.Add(this.renbevikLabel8);
            this.gbReminder.Controls.Add(this.txtPayRemDay);
            this.gbReminder.Controls.Add(this.renbevikLabel6);
            this.gbReminder.Controls.Add(this.cmbSablon1);
            this.gbReminder.Controls.Add(this.renbevikLabel2);
            this.gbReminder.Location = new System.Drawing.Point(22, 90);
            this.gbReminder.Size = new System.Drawing.Size(455, 122);
            this.gbReminder.TabStop = false;
            // renbevikLabel2
            this.renbevikLabel2.AutoSize = true;
            this.renbevikLabel2.Location = new System.Drawing.Point(18, 19);
            this.renbevikLabel2.Text = "Şablon Seçimi";
            // cmbSablon1
            this.cmbSablon1.ContextMenuStrip = this.ctxSms;
            this.cmbSablon1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSablon1.Location = new System.Drawing.Point(113, 16);
            this.cmbSablon1.Size = new System.Drawing.Size(320, 24);
            this.cmbSablon1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmbSablon1_MouseDown);
            // renbevikLabel6
            this.renbevikLabel6.AutoSize = true;
            this.renbevikLabel6.Location = new System.Drawing.Point(18, 47);
            this.renbevikLabel6.Text = "Ödeme tarihinden";
            // txtPayRemDay
            this.txtPayRemDay.IsNumeric = true;
            this.txtPayRemDay.Location = new System.Drawing.Point(130, 44);
            this.txtPayRemDay.Size = new System.Drawing.Size(27, 23);
            // renbevikLabel8
            this.renbevikLabel8.AutoSize = true;
            this.renbevikLabel8.Location = new System.Drawing.Point(158, 47);
            this.renbevikLabel8.Text = "gün önce mesaj gönder";
            // chkSendDirect1
            this.chkSendDirect1.AutoSize = true;
            this.chkSendDirect1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSendDirect1.Location = new System.Drawing.Point(21, 73);
            this.chkSendDirect1.Text = "Bana sormadan gönder";
            // header3
            this.header3.BackColor = System.Drawing.Color.White;
            this.header3.Dock = System.Windows.Forms.DockStyle.Top;
            this.header3.HeaderFont = fontHeader;
            this.header3.HeaderText = "   <Otomatik Mesaj Ayarları>";
            this.header3.Size = new System.Drawing.Size(1400, 25);
            // pnlIzin
            this.pnlIzin.Controls.Add(this.pnlIzin2);
            this.pnlIzin.Controls.Add(this.pnlIzin1);
            this.pnlIzin.Controls.Add(this.header9);
            this.pnlIzin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIzin.Visible = false;
            // header9
            this.header9.BackColor = System.Drawing.Color.White;
            this.header9.Controls.Add(this.lblTitle);
            this.header9.Dock = System.Windows.Forms.DockStyle.Top;
            this.header9.Size = new System.Drawing.Size(1400, 25);
            // lblTitle
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = fontHeader;
            this.lblTitle.Text = "   <İzin Mesajı> Seçilen dönemlerdeki tüm numaralara mesaj";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // pnlIzin1
            this.pnlIzin1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIzin1.Controls.Add(this.renbevikLabel33);
            this.pnlIzin1.Controls.Add(this.txtUserPassword);
            this.pnlIzin1.Controls.Add(this.btnUserPassTamam);
            this.pnlIzin1.Location = new System.Drawing.Point(20, 45);
            this.pnlIzin1.Size = new System.Drawing.Size(420, 90);
            // renbevikLabel33
            this.renbevikLabel33.AutoSize = true;
            this.renbevikLabel33.Location = new System.Drawing.Point(15, 15);
            this.renbevikLabel33.Text = "Bu işlem için şifrenizi giriniz";
            // txtUserPassword
            this.txtUserPassword.Location = new System.Drawing.Point(15, 40);
            this.txtUserPassword.PasswordChar = '*';
            this.txtUserPassword.Size = new System.Drawing.Size(250, 23);
            // btnUserPassTamam
            this.btnUserPassTamam.Location = new System.Drawing.Point(275, 38);
            this.btnUserPassTamam.Size = new System.Drawing.Size(100, 27);
            this.btnUserPassTamam.Text = "Tamam";
            this.btnUserPassTamam.Click += new System.EventHandler(this.btnUserPassTamam_Click);
            // pnlIzin2
            this.pnlIzin2.Controls.Add(this.pbProgress);
            this.pnlIzin2.Controls.Add(this.cmbTlfTerm);
            this.pnlIzin2.Controls.Add(this.cmbTlf);
            this.pnlIzin2.Controls.Add(this.chkLbTerm);
            this.pnlIzin2.Controls.Add(this.rtbMsg);
            this.pnlIzin2.Controls.Add(this.renbevikLabel38);
            this.pnlIzin2.Controls.Add(this.renbevikLabel39);
            this.pnlIzin2.Location = new System.Drawing.Point(20, 45);
            this.pnlIzin2.Size = new System.Drawing.Size(900, 360);
            this.pnlIzin2.Visible = false;
            // renbevikLabel38
            this.renbevikLabel38.AutoSize = true;
            this.renbevikLabel38.Location = new System.Drawing.Point(10, 10);
            this.renbevikLabel38.Text = "Dönemler";
            // chkLbTerm
            this.chkLbTerm.CheckOnClick = true;
            this.chkLbTerm.Location = new System.Drawing.Point(10, 30);
            this.chkLbTerm.Size = new System.Drawing.Size(250, 280);
            // renbevikLabel39
            this.renbevikLabel39.AutoSize = true;
            this.renbevikLabel39.Location = new System.Drawing.Point(280, 10);
            this.renbevikLabel39.Text = "Mesaj";
            // rtbMsg
            this.rtbMsg.Location = new System.Drawing.Point(280, 30);
            this.rtbMsg.Size = new System.Drawing.Size(600, 200);
            // cmbTlf
            this.cmbTlf.Location = new System.Drawing.Point(280, 240);
            this.cmbTlf.Size = new System.Drawing.Size(290, 24);
            // cmbTlfTerm
            this.cmbTlfTerm.Location = new System.Drawing.Point(590, 240);
            this.cmbTlfTerm.Size = new System.Drawing.Size(290, 24);
            // pbProgress
            this.pbProgress.Location = new System.Drawing.Point(280, 280);
            this.pbProgress.Size = new System.Drawing.Size(600, 20);
            this.pbProgress.Visible = false;
            // pnlMesaj6
            this.pnlMesaj6.Controls.Add(this.pnlSendSmsExcel);
            this.pnlMesaj6.Controls.Add(this.renbevikLabel1);
            this.pnlMesaj6.Controls.Add(this.chkIzinExcel);
            this.pnlMesaj6.Controls.Add(this.btnMesajOlusturExcel);
            this.pnlMesaj6.Controls.Add(this.btnMesajOlusturExcelTekNumara);
            this.pnlMesaj6.Controls.Add(this.btnOpenSablon);
            this.pnlMesaj6.Controls.Add(this.btnSaveSablon);
            this.pnlMesaj6.Controls.Add(this.chkCharLimitExcel);
            this.pnlMesaj6.Controls.Add(this.renbevikLabel22);
            this.pnlMesaj6.Controls.Add(this.lblKarakterExcel);
            this.pnlMesaj6.Controls.Add(this.renbevikPanel2);
            this.pnlMesaj6.Controls.Add(this.pnlAlanAdi);
            this.pnlMesaj6.Controls.Add(this.renbevikGroupBox2);
            this.pnlMesaj6.Controls.Add(this.header6);
            this.pnlMesaj6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMesaj6.Visible = false;
            // header6
            this.header6.BackColor = System.Drawing.Color.White;
            this.header6.Dock = System.Windows.Forms.DockStyle.Top;
            this.header6.HeaderFont = fontHeader;
            this.header6.HeaderText = "      Mesaj Oluştur";
            this.header6.Size = new System.Drawing.Size(1400, 25);
            // pnlAlanAdi
            this.pnlAlanAdi.Controls.Add(this.grdAlanAdi);
            this.pnlAlanAdi.Controls.Add(this.btnExcelFieldAdd);
            this.pnlAlanAdi.Location = new System.Drawing.Point(10, 35);
            this.pnlAlanAdi.Size = new System.Drawing.Size(260, 420);
            // grdAlanAdi
            this.grdAlanAdi.AllowUserToAddRows = false;
            this.grdAlanAdi.AllowUserToDeleteRows = false;
            this.grdAlanAdi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdAlanAdi.BackgroundColor = System.Drawing.Color.White;
            this.grdAlanAdi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAlanAdi.MultiSelect = false;
            this.grdAlanAdi.ReadOnly = true;
            this.grdAlanAdi.RowHeadersVisible = false;
            this.grdAlanAdi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // btnExcelFieldAdd
            this.btnExcelFieldAdd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnExcelFieldAdd.Size = new System.Drawing.Size(260, 30);
            this.btnExcelFieldAdd.Text = "Seçili alanı mesaja ekle";
            this.btnExcelFieldAdd.Click += new System.EventHandler(this.btnExcelFieldAdd_Click);
            // renbevikGroupBox2
            this.renbevikGroupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.renbevikLabel12, this.renbevikLabel17, this.renbevikLabel18, this.renbevikLabel19, this.renbevikLabel20, this.renbevikLabel21,
            this.cmbAlanAdi1, this.cmbKosul1, this.cmbFiltre1, this.cmbAlanAdi2, this.cmbKosul2, this.cmbFiltre2,
            this.cmbAlanAdi3, this.cmbKosul3, this.cmbFiltre3, this.cmbAlanAdi4, this.cmbKosul4, this.cmbFiltre4,
            this.cmbAlanAdi5, this.cmbKosul5, this.cmbFiltre5, this.cmbAlanAdi6, this.cmbKosul6, this.cmbFiltre6,
            this.cmbAlanAdi7, this.cmbKosul7, this.cmbFiltre7, this.cmbAlanAdi8, this.cmbKosul8, this.cmbFiltre8,
            this.cmbAlanAdi9, this.cmbKosul9, this.cmbFiltre9, this.cmbAlanAdi10, this.cmbKosul10, this.cmbFiltre10});
            this.renbevikGroupBox2.Location = new System.Drawing.Point(280, 30);
            this.renbevikGroupBox2.Size = new System.Drawing.Size(910, 190);
            this.renbevikGroupBox2.TabStop = false;
            this.renbevikGroupBox2.Text = "Filtreler";
            // renbevikLabel12, renbevikLabel17, renbevikLabel18 (columns 1-5), renbevikLabel19, renbevikLabel20, renbevikLabel21 (columns 6-10)
            this.renbevikLabel12.AutoSize = true;
            this.renbevikLabel12.Location = new System.Drawing.Point(10, 18);
            this.renbevikLabel12.Text = "Alan Adı";
            this.renbevikLabel17.AutoSize = true;
            this.renbevikLabel17.Location = new System.Drawing.Point(170, 18);
            this.renbevikLabel17.Text = "Koşul";
            this.renbevikLabel18.AutoSize = true;
            this.renbevikLabel18.Location = new System.Drawing.Point(290, 18);
            this.renbevikLabel18.Text = "Değer";
            this.renbevikLabel19.AutoSize = true;
            this.renbevikLabel19.Location = new System.Drawing.Point(460, 18);
            this.renbevikLabel19.Text = "Alan Adı";
            this.renbevikLabel20.AutoSize = true;
            this.renbevikLabel20.Location = new System.Drawing.Point(620, 18);
            this.renbevikLabel20.Text = "Koşul";
            this.renbevikLabel21.AutoSize = true;
            this.renbevikLabel21.Location = new System.Drawing.Point(740, 18);
            this.renbevikLabel21.Text = "Değer";
            // cmbAlanAdi1..10, cmbKosul1..10, cmbFiltre1..10: one filter row each; rows 2-10 appear as the row above is filled
            EvnoVex.Components.RenbevikComboBox[] cmbAlanAdlari = { this.cmbAlanAdi1, this.cmbAlanAdi2, this.cmbAlanAdi3, this.cmbAlanAdi4, this.cmbAlanAdi5, this.cmbAlanAdi6, this.cmbAlanAdi7, this.cmbAlanAdi8, this.cmbAlanAdi9, this.cmbAlanAdi10 };
            EvnoVex.Components.RenbevikComboBox[] cmbKosullar = { this.cmbKosul1, this.cmbKosul2, this.cmbKosul3, this.cmbKosul4, this.cmbKosul5, this.cmbKosul6, this.cmbKosul7, this.cmbKosul8, this.cmbKosul9, this.cmbKosul10 };
            EvnoVex.Components.RenbevikComboBox[] cmbFiltreler = { this.cmbFiltre1, this.cmbFiltre2, this.cmbFiltre3, this.cmbFiltre4, this.cmbFiltre5, this.cmbFiltre6, this.cmbFiltre7, this.cmbFiltre8, this.cmbFiltre9, this.cmbFiltre10 };
            for (int i = 0; i < 10; i++)
            {
                int x = (i / 5) * 450 + 10;
                int y = (i % 5) * 30 + 38;
                cmbAlanAdlari[i].DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                cmbAlanAdlari[i].Location = new System.Drawing.Point(x, y);
                cmbAlanAdlari[i].Size = new System.Drawing.Size(150, 24);
                cmbAlanAdlari[i].Visible = (i == 0);
                cmbKosullar[i].DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                cmbKosullar[i].Items.AddRange(strKosullar);
                cmbKosullar[i].Location = new System.Drawing.Point(x + 160, y);
                cmbKosullar[i].Size = new System.Drawing.Size(110, 24);
                cmbKosullar[i].Visible = (i == 0);
                cmbFiltreler[i].Location = new System.Drawing.Point(x + 280, y);
                cmbFiltreler[i].Size = new System.Drawing.Size(150, 24);
                cmbFiltreler[i].Visible = (i == 0);
                cmbFiltreler[i].Leave += new System.EventHandler(this.cmbFiltre1_Leave);
            }
            this.cmbAlanAdi1.SelectedIndexChanged += new System.EventHandler(this.cmbAlanAdi1_SelectedIndexChanged);
            this.cmbAlanAdi2.SelectedIndexChanged += new System.EventHandler(this.cmbAlanAdi2_SelectedIndexChanged);
            this.cmbAlanAdi3.SelectedIndexChanged += new System.EventHandler(this.cmbAlanAdi3_SelectedIndexChanged);
            this.cmbAlanAdi4.SelectedIndexChanged += new System.EventHandler(this.cmbAlanAdi4_SelectedIndexChanged);
            this.cmbAlanAdi5.SelectedIndexChanged += new System.EventHandler(this.cmbAlanAdi5_SelectedIndexChanged);
            this.cmbAlanAdi6.SelectedIndexChanged += new System.EventHandler(this.cmbAlanAdi6_SelectedIndexChanged);
            this.cmbAlanAdi7.SelectedIndexChanged += new System.EventHandler(this.cmbAlanAdi7_SelectedIndexChanged);
            this.cmbAlanAdi8.SelectedIndexChanged += new System.EventHandler(this.cmbAlanAdi8_SelectedIndexChanged);
            this.cmbAlanAdi9.SelectedIndexChanged += new System.EventHandler(this.cmbAlanAdi9_SelectedIndexChanged);
            this.cmbAlanAdi10.SelectedIndexChanged += new System.EventHandler(this.cmbAlanAdi10_SelectedIndexChanged);
            // renbevikLabel22
            this.renbevikLabel22.AutoSize = true;
            this.renbevikLabel22.Location = new System.Drawing.Point(280, 230);
            this.renbevikLabel22.Text = "Mesaj Metni";
            // lblKarakterExcel
            this.lblKarakterExcel.Location = new System.Drawing.Point(380, 230);
            this.lblKarakterExcel.Size = new System.Drawing.Size(700, 16);
            this.lblKarakterExcel.Text = "Karakter Sayısı: 0";
            // renbevikPanel2
            this.renbevikPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.renbevikPanel2.Controls.Add(this.rtxtMsgExcel);
            this.renbevikPanel2.Location = new System.Drawing.Point(280, 250);
            this.renbevikPanel2.Size = new System.Drawing.Size(910, 205);
            // rtxtMsgExcel
            this.rtxtMsgExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtMsgExcel.TextChanged += new System.EventHandler(this.rtxtMsgExcel_TextChanged);
            // chkCharLimitExcel
            this.chkCharLimitExcel.AutoSize = true;
            this.chkCharLimitExcel.Location = new System.Drawing.Point(280, 462);
            this.chkCharLimitExcel.Text = "145 karakteri geçince uyar";
            this.chkCharLimitExcel.CheckedChanged += new System.EventHandler(this.chkCharLimitExcel_CheckedChanged);
            // chkIzinExcel
            this.chkIzinExcel.AutoSize = true;
            this.chkIzinExcel.Location = new System.Drawing.Point(500, 462);
            this.chkIzinExcel.Text = "İzinli numaralara gönder";
            // btnOpenSablon
            this.btnOpenSablon.Location = new System.Drawing.Point(280, 490);
            this.btnOpenSablon.Size = new System.Drawing.Size(120, 30);
            this.btnOpenSablon.Text = "Şablon Aç";
            this.btnOpenSablon.Click += new System.EventHandler(this.btnOpenSablon_Click);
            // btnSaveSablon
            this.btnSaveSablon.Location = new System.Drawing.Point(410, 490);
            this.btnSaveSablon.Size = new System.Drawing.Size(120, 30);
            this.btnSaveSablon.Text = "Şablon Kaydet";
            this.btnSaveSablon.Click += new System.EventHandler(this.btnSaveSablon_Click);
            // btnMesajOlusturExcel
            this.btnMesajOlusturExcel.Location = new System.Drawing.Point(540, 490);
            this.btnMesajOlusturExcel.Size = new System.Drawing.Size(160, 30);
            this.btnMesajOlusturExcel.Text = "Mesaj Oluştur";
            this.btnMesajOlusturExcel.Click += new System.EventHandler(this.btnMesajOlusturExcel_Click);
            // btnMesajOlusturExcelTekNumara
            this.btnMesajOlusturExcelTekNumara.Location = new System.Drawing.Point(710, 490);
            this.btnMesajOlusturExcelTekNumara.Size = new System.Drawing.Size(210, 30);
            this.btnMesajOlusturExcelTekNumara.Text = "Tek Numaraya Mesaj Oluştur";
            // renbevikLabel1
            this.renbevikLabel1.Location = new System.Drawing.Point(10, 462);
            this.renbevikLabel1.Size = new System.Drawing.Size(260, 60);
            this.renbevikLabel1.Text = "Alanı mesaja eklemek için listeden seçip <Seçili alanı mesaja ekle> butonunu tıklayınız.";
            // pnlSendSmsExcel
            this.pnlSendSmsExcel.BackColor = System.Drawing.Color.Lavender;
            this.pnlSendSmsExcel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSendSmsExcel.Controls.Add(this.renbevikLabel23);
            this.pnlSendSmsExcel.Controls.Add(this.chkTekNumara);
            this.pnlSendSmsExcel.Controls.Add(this.gbTlfAlanlari);
            this.pnlSendSmsExcel.Controls.Add(this.lblTekTlfNo);
            this.pnlSendSmsExcel.Controls.Add(this.txtNumara);
            this.pnlSendSmsExcel.Controls.Add(this.chkGondZamanli);
            this.pnlSendSmsExcel.Controls.Add(this.gbGondZamanli);
            this.pnlSendSmsExcel.Controls.Add(this.dtDate);
            this.pnlSendSmsExcel.Controls.Add(this.btnSendSmsExcel1);
            this.pnlSendSmsExcel.Controls.Add(this.btnVazgecExcel);
            this.pnlSendSmsExcel.Location = new System.Drawing.Point(400, 120);
            this.pnlSendSmsExcel.Size = new System.Drawing.Size(560, 280);
            this.pnlSendSmsExcel.Visible = false;
            // renbevikLabel23
            this.renbevikLabel23.AutoSize = true;
            this.renbevikLabel23.Location = new System.Drawing.Point(10, 10);
            this.renbevikLabel23.Text = "Mesajın gönderileceği numaralar";
            // chkTekNumara
            this.chkTekNumara.AutoSize = true;
            this.chkTekNumara.Location = new System.Drawing.Point(330, 8);
            this.chkTekNumara.Text = "Numaraları elle gir";
            this.chkTekNumara.CheckedChanged += new System.EventHandler(this.chkTekNumara_CheckedChanged);
            // gbTlfAlanlari
            this.gbTlfAlanlari.Controls.Add(this.renbevikLabel24);
            this.gbTlfAlanlari.Controls.Add(this.cmbTlfAlan1);
            this.gbTlfAlanlari.Controls.Add(this.renbevikLabel25);
            this.gbTlfAlanlari.Controls.Add(this.cmbTlfAlan2);
            this.gbTlfAlanlari.Controls.Add(this.renbevikLabel26);
            this.gbTlfAlanlari.Controls.Add(this.cmbTlfAlan3);
            this.gbTlfAlanlari.Controls.Add(this.renbevikLabel27);
            this.gbTlfAlanlari.Controls.Add(this.cmbTlfAlan4);
            this.gbTlfAlanlari.Location = new System.Drawing.Point(10, 35);
            this.gbTlfAlanlari.Size = new System.Drawing.Size(300, 150);
            this.gbTlfAlanlari.TabStop = false;
            this.gbTlfAlanlari.Text = "Excel dosyasındaki telefon alanları";
            // renbevikLabel24, cmbTlfAlan1
            this.renbevikLabel24.AutoSize = true;
            this.renbevikLabel24.Location = new System.Drawing.Point(10, 27);
            this.renbevikLabel24.Text = "1. Telefon";
            this.cmbTlfAlan1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTlfAlan1.Location = new System.Drawing.Point(90, 24);
            this.cmbTlfAlan1.Size = new System.Drawing.Size(190, 24);
            // renbevikLabel25, cmbTlfAlan2
            this.renbevikLabel25.AutoSize = true;
            this.renbevikLabel25.Location = new System.Drawing.Point(10, 57);
            this.renbevikLabel25.Text = "2. Telefon";
            this.cmbTlfAlan2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTlfAlan2.Location = new System.Drawing.Point(90, 54);
            this.cmbTlfAlan2.Size = new System.Drawing.Size(190, 24);
            // renbevikLabel26, cmbTlfAlan3
            this.renbevikLabel26.AutoSize = true;
            this.renbevikLabel26.Location = new System.Drawing.Point(10, 87);
            this.renbevikLabel26.Text = "3. Telefon";
            this.cmbTlfAlan3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTlfAlan3.Location = new System.Drawing.Point(90, 84);
            this.cmbTlfAlan3.Size = new System.Drawing.Size(190, 24);
            // renbevikLabel27, cmbTlfAlan4
            this.renbevikLabel27.AutoSize = true;
            this.renbevikLabel27.Location = new System.Drawing.Point(10, 117);
            this.renbevikLabel27.Text = "4. Telefon";
            this.cmbTlfAlan4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTlfAlan4.Location = new System.Drawing.Point(90, 114);
            this.cmbTlfAlan4.Size = new System.Drawing.Size(190, 24);
            // lblTekTlfNo
            this.lblTekTlfNo.AutoSize = true;
            this.lblTekTlfNo.Location = new System.Drawing.Point(10, 35);
            this.lblTekTlfNo.Text = "Telefon numaraları (her satıra bir numara, 5XXXXXXXXX)";
            this.lblTekTlfNo.Visible = false;
            // txtNumara
            this.txtNumara.Location = new System.Drawing.Point(10, 55);
            this.txtNumara.Multiline = true;
            this.txtNumara.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNumara.Size = new System.Drawing.Size(300, 130);
            this.txtNumara.Visible = false;
            // chkGondZamanli
            this.chkGondZamanli.AutoSize = true;
            this.chkGondZamanli.Location = new System.Drawing.Point(330, 35);
            this.chkGondZamanli.Text = "İleri tarihte gönder";
            this.chkGondZamanli.CheckedChanged += new System.EventHandler(this.chkGondZamanli_CheckedChanged);
            // gbGondZamanli
            this.gbGondZamanli.Controls.Add(this.renbevikLabel30);
            this.gbGondZamanli.Controls.Add(this.dtpicDateExcel);
            this.gbGondZamanli.Controls.Add(this.renbevikLabel31);
            this.gbGondZamanli.Controls.Add(this.dtpicTimeExcel);
            this.gbGondZamanli.Enabled = false;
            this.gbGondZamanli.Location = new System.Drawing.Point(330, 60);
            this.gbGondZamanli.Size = new System.Drawing.Size(210, 90);
            this.gbGondZamanli.TabStop = false;
            this.gbGondZamanli.Text = "Gönderim zamanı";
            // renbevikLabel30, dtpicDateExcel
            this.renbevikLabel30.AutoSize = true;
            this.renbevikLabel30.Location = new System.Drawing.Point(10, 28);
            this.renbevikLabel30.Text = "Tarih";
            this.dtpicDateExcel.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpicDateExcel.Location = new System.Drawing.Point(60, 24);
            this.dtpicDateExcel.Size = new System.Drawing.Size(130, 23);
            // renbevikLabel31, dtpicTimeExcel
            this.renbevikLabel31.AutoSize = true;
            this.renbevikLabel31.Location = new System.Drawing.Point(10, 58);
            this.renbevikLabel31.Text = "Saat";
            this.dtpicTimeExcel.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpicTimeExcel.Location = new System.Drawing.Point(60, 54);
            this.dtpicTimeExcel.ShowUpDown = true;
            this.dtpicTimeExcel.Size = new System.Drawing.Size(130, 23);
            // dtDate
            this.dtDate.Location = new System.Drawing.Point(330, 160);
            this.dtDate.Size = new System.Drawing.Size(210, 23);
            this.dtDate.Visible = false;
            // btnSendSmsExcel1
            this.btnSendSmsExcel1.Location = new System.Drawing.Point(330, 235);
            this.btnSendSmsExcel1.Size = new System.Drawing.Size(100, 30);
            this.btnSendSmsExcel1.Text = "Gönder";
            this.btnSendSmsExcel1.Click += new System.EventHandler(this.btnSendSmsExcel1_Click);
            // btnVazgecExcel
            this.btnVazgecExcel.Location = new System.Drawing.Point(440, 235);
            this.btnVazgecExcel.Size = new System.Drawing.Size(100, 30);
            this.btnVazgecExcel.Text = "Vazgeç";
            this.btnVazgecExcel.Click += new System.EventHandler(this.btnVazgecExcel_Click);
        }

        /// <summary>
        /// pnlMesaj (progress), pnlMesaj8 (Excel status), pnlMesaj5 (Excel records) and pnlMesaj2 (queue, sent, status).
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Drawing.Font fontHeader = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            // grdStatusExcel, grdExcel, grdGidecekler, grdGidenler, grdStatus
            foreach (System.Windows.Forms.DataGridView grd in new System.Windows.Forms.DataGridView[] { this.grdStatusExcel, this.grdExcel, this.grdGidecekler, this.grdGidenler, this.grdStatus })
            {
                grd.AllowUserToAddRows = false;
                grd.AllowUserToDeleteRows = false;
                grd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                grd.BackgroundColor = System.Drawing.Color.White;
                grd.Dock = System.Windows.Forms.DockStyle.Fill;
                grd.ReadOnly = true;
                grd.RowHeadersVisible = false;
                grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            }
            // pnlMesaj
            this.pnlMesaj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMesaj.Controls.Add(this.pbGauge);
            this.pnlMesaj.Controls.Add(this.hdMesaj);
            this.pnlMesaj.Location = new System.Drawing.Point(400, 250);
            this.pnlMesaj.Size = new System.Drawing.Size(600, 80);
            this.pnlMesaj.Visible = false;
            // hdMesaj
            this.hdMesaj.BackColor = System.Drawing.Color.White;
            this.hdMesaj.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdMesaj.HeaderFont = fontHeader;
            this.hdMesaj.HeaderText = "İşlem yapılıyor, Lütfen bekleyiniz";
            this.hdMesaj.Size = new System.Drawing.Size(600, 30);
            // pbGauge
            this.pbGauge.Location = new System.Drawing.Point(20, 45);
            this.pbGauge.Size = new System.Drawing.Size(560, 20);
            // pnlMesaj8
            this.pnlMesaj8.Controls.Add(this.grdStatusExcel);
            this.pnlMesaj8.Controls.Add(this.renbevikPanel5);
            this.pnlMesaj8.Controls.Add(this.header8);
            this.pnlMesaj8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMesaj8.Visible = false;
            // header8
            this.header8.BackColor = System.Drawing.Color.White;
            this.header8.Dock = System.Windows.Forms.DockStyle.Top;
            this.header8.HeaderFont = fontHeader;
            this.header8.HeaderText = "      Mesaj Durumu";
            this.header8.Size = new System.Drawing.Size(1400, 25);
            // renbevikPanel5
            this.renbevikPanel5.BackColor = System.Drawing.Color.Lavender;
            this.renbevikPanel5.Controls.Add(this.dtpicStatusExcel);
            this.renbevikPanel5.Controls.Add(this.renbevikLabel34);
            this.renbevikPanel5.Controls.Add(this.renbevikLabel35);
            this.renbevikPanel5.Controls.Add(this.txtTlfNoExcel);
            this.renbevikPanel5.Controls.Add(this.renbevikLabel32);
            this.renbevikPanel5.Controls.Add(this.renbevikGroupBox3);
            this.renbevikPanel5.Controls.Add(this.btnListStatusExcel);
            this.renbevikPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.renbevikPanel5.Size = new System.Drawing.Size(1400, 75);
            // dtpicStatusExcel
            this.dtpicStatusExcel.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpicStatusExcel.Location = new System.Drawing.Point(10, 10);
            this.dtpicStatusExcel.Size = new System.Drawing.Size(110, 23);
            // renbevikLabel34
            this.renbevikLabel34.AutoSize = true;
            this.renbevikLabel34.Location = new System.Drawing.Point(125, 14);
            this.renbevikLabel34.Text = "tarihinden sonraki mesajlar";
            // renbevikLabel35, txtTlfNoExcel
            this.renbevikLabel35.AutoSize = true;
            this.renbevikLabel35.Location = new System.Drawing.Point(10, 46);
            this.renbevikLabel35.Text = "Telefon No";
            this.txtTlfNoExcel.Location = new System.Drawing.Point(90, 42);
            this.txtTlfNoExcel.Size = new System.Drawing.Size(120, 23);
            this.txtTlfNoExcel.TextChanged += new System.EventHandler(this.txtTlfNoExcel_TextChanged);
            // renbevikLabel32
            this.renbevikLabel32.AutoSize = true;
            this.renbevikLabel32.Location = new System.Drawing.Point(220, 46);
            this.renbevikLabel32.Text = "(başında 0 olmadan)";
            // renbevikGroupBox3
            this.renbevikGroupBox3.Controls.Add(this.chkSendExcel);
            this.renbevikGroupBox3.Controls.Add(this.chkNotSendExcel);
            this.renbevikGroupBox3.Controls.Add(this.chkWaitingExcel);
            this.renbevikGroupBox3.Location = new System.Drawing.Point(400, 4);
            this.renbevikGroupBox3.Size = new System.Drawing.Size(380, 65);
            this.renbevikGroupBox3.TabStop = false;
            this.renbevikGroupBox3.Text = "Durum";
            // chkSendExcel
            this.chkSendExcel.AutoSize = true;
            this.chkSendExcel.Location = new System.Drawing.Point(10, 28);
            this.chkSendExcel.Text = "İletildi";
            this.chkSendExcel.CheckedChanged += new System.EventHandler(this.chkSendExcel_CheckedChanged);
            // chkNotSendExcel
            this.chkNotSendExcel.AutoSize = true;
            this.chkNotSendExcel.Location = new System.Drawing.Point(120, 28);
            this.chkNotSendExcel.Text = "İletilemedi";
            this.chkNotSendExcel.CheckedChanged += new System.EventHandler(this.chkNotSendExcel_CheckedChanged);
            // chkWaitingExcel
            this.chkWaitingExcel.AutoSize = true;
            this.chkWaitingExcel.Location = new System.Drawing.Point(250, 28);
            this.chkWaitingExcel.Text = "Bekliyor";
            this.chkWaitingExcel.CheckedChanged += new System.EventHandler(this.chkWaitingExcel_CheckedChanged);
            // btnListStatusExcel
            this.btnListStatusExcel.Location = new System.Drawing.Point(800, 20);
            this.btnListStatusExcel.Size = new System.Drawing.Size(130, 30);
            this.btnListStatusExcel.Text = "Durum Sorgula";
            this.btnListStatusExcel.Click += new System.EventHandler(this.btnListStatusExcel_Click);
            // pnlMesaj5
            this.pnlMesaj5.Controls.Add(this.grdExcel);
            this.pnlMesaj5.Controls.Add(this.header5);
            this.pnlMesaj5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMesaj5.Visible = false;
            // header5
            this.header5.BackColor = System.Drawing.Color.White;
            this.header5.Dock = System.Windows.Forms.DockStyle.Top;
            this.header5.HeaderFont = fontHeader;
            this.header5.HeaderText = "      Kayıt Listesi";
            this.header5.Size = new System.Drawing.Size(1400, 25);
            // pnlMesaj2
            this.pnlMesaj2.Controls.Add(this.grdGidecekler);
            this.pnlMesaj2.Controls.Add(this.grdGidenler);
            this.pnlMesaj2.Controls.Add(this.grdStatus);
            this.pnlMesaj2.Controls.Add(this.pnlBottom1);
            this.pnlMesaj2.Controls.Add(this.pnlBottom2);
            this.pnlMesaj2.Controls.Add(this.pnlBottom3);
            this.pnlMesaj2.Controls.Add(this.header2);
            this.pnlMesaj2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMesaj2.Visible = false;
            // header2
            this.header2.BackColor = System.Drawing.Color.White;
            this.header2.Dock = System.Windows.Forms.DockStyle.Top;
            this.header2.HeaderFont = fontHeader;
            this.header2.HeaderText = "   <Mesaj Durumu>";
            this.header2.Size = new System.Drawing.Size(1400, 25);
            // grdGidecekler
            this.grdGidecekler.MultiSelect = true;
            // pnlBottom1
            this.pnlBottom1.BackColor = System.Drawing.Color.Lavender;
            this.pnlBottom1.Controls.Add(this.lblHazirMesaj);
            this.pnlBottom1.Controls.Add(this.btnDelete);
            this.pnlBottom1.Controls.Add(this.btnDeleteAll);
            this.pnlBottom1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom1.Size = new System.Drawing.Size(1400, 30);
            // lblHazirMesaj
            this.lblHazirMesaj.AutoSize = true;
            this.lblHazirMesaj.Location = new System.Drawing.Point(10, 8);
            // btnDelete
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDelete.Size = new System.Drawing.Size(90, 30);
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // btnDeleteAll
            this.btnDeleteAll.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDeleteAll.Size = new System.Drawing.Size(90, 30);
            this.btnDeleteAll.Text = "Tümünü Sil";
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // pnlBottom2
            this.pnlBottom2.BackColor = System.Drawing.Color.Lavender;
            this.pnlBottom2.Controls.Add(this.dtpicGidenler);
            this.pnlBottom2.Controls.Add(this.lblGidenler);
            this.pnlBottom2.Controls.Add(this.chkOtomatik);
            this.pnlBottom2.Controls.Add(this.btnList);
            this.pnlBottom2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom2.Size = new System.Drawing.Size(1400, 40);
            this.pnlBottom2.Visible = false;
            // dtpicGidenler
            this.dtpicGidenler.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpicGidenler.Location = new System.Drawing.Point(10, 9);
            this.dtpicGidenler.Size = new System.Drawing.Size(110, 23);
            // lblGidenler
            this.lblGidenler.AutoSize = true;
            this.lblGidenler.Location = new System.Drawing.Point(125, 13);
            this.lblGidenler.Text = "tarihinden sonra gönderilenler";
            // chkOtomatik
            this.chkOtomatik.AutoSize = true;
            this.chkOtomatik.Location = new System.Drawing.Point(330, 11);
            this.chkOtomatik.Text = "Otomatik mesajlar da listelensin";
            // btnList
            this.btnList.Location = new System.Drawing.Point(580, 5);
            this.btnList.Size = new System.Drawing.Size(100, 30);
            this.btnList.Text = "Listele";
            this.btnList.Click += new System.EventHandler(this.btnList_Click);
            // pnlBottom3
            this.pnlBottom3.BackColor = System.Drawing.Color.Lavender;
            this.pnlBottom3.Controls.Add(this.dtpicStatus);
            this.pnlBottom3.Controls.Add(this.lblGidenlerr);
            this.pnlBottom3.Controls.Add(this.renbevikLabel13);
            this.pnlBottom3.Controls.Add(this.txtStudentNumber);
            this.pnlBottom3.Controls.Add(this.renbevikLabel15);
            this.pnlBottom3.Controls.Add(this.txtTlfNo);
            this.pnlBottom3.Controls.Add(this.renbevikLabel16);
            this.pnlBottom3.Controls.Add(this.renbevikGroupBox1);
            this.pnlBottom3.Controls.Add(this.btnListStatus);
            this.pnlBottom3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom3.Size = new System.Drawing.Size(1400, 75);
            this.pnlBottom3.Visible = false;
            // dtpicStatus
            this.dtpicStatus.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpicStatus.Location = new System.Drawing.Point(10, 10);
            this.dtpicStatus.Size = new System.Drawing.Size(110, 23);
            // lblGidenlerr
            this.lblGidenlerr.AutoSize = true;
            this.lblGidenlerr.Location = new System.Drawing.Point(125, 14);
            this.lblGidenlerr.Text = "tarihinden sonraki mesajlar";
            // renbevikLabel13, txtStudentNumber
            this.renbevikLabel13.AutoSize = true;
            this.renbevikLabel13.Location = new System.Drawing.Point(10, 46);
            this.renbevikLabel13.Text = "Öğrenci No";
            this.txtStudentNumber.Location = new System.Drawing.Point(90, 42);
            this.txtStudentNumber.Size = new System.Drawing.Size(80, 23);
            this.txtStudentNumber.TextChanged += new System.EventHandler(this.txtStudentNumber_TextChanged);
            // renbevikLabel15, txtTlfNo
            this.renbevikLabel15.AutoSize = true;
            this.renbevikLabel15.Location = new System.Drawing.Point(180, 46);
            this.renbevikLabel15.Text = "Telefon No";
            this.txtTlfNo.Location = new System.Drawing.Point(260, 42);
            this.txtTlfNo.Size = new System.Drawing.Size(120, 23);
            this.txtTlfNo.TextChanged += new System.EventHandler(this.txtTlfNo_TextChanged);
            // renbevikLabel16
            this.renbevikLabel16.AutoSize = true;
            this.renbevikLabel16.Location = new System.Drawing.Point(950, 28);
            this.renbevikLabel16.Text = "Güncel durum için <Durum Sorgula> butonunu tıklayınız";
            // renbevikGroupBox1
            this.renbevikGroupBox1.Controls.Add(this.chkSend);
            this.renbevikGroupBox1.Controls.Add(this.chkNotSend);
            this.renbevikGroupBox1.Controls.Add(this.chkWaiting);
            this.renbevikGroupBox1.Controls.Add(this.chkOurStudent);
            this.renbevikGroupBox1.Controls.Add(this.chkOtherStudent);
            this.renbevikGroupBox1.Location = new System.Drawing.Point(400, 2);
            this.renbevikGroupBox1.Size = new System.Drawing.Size(380, 70);
            this.renbevikGroupBox1.TabStop = false;
            this.renbevikGroupBox1.Text = "Durum";
            // chkSend
            this.chkSend.AutoSize = true;
            this.chkSend.Location = new System.Drawing.Point(10, 20);
            this.chkSend.Text = "İletildi";
            this.chkSend.CheckedChanged += new System.EventHandler(this.chkSend_CheckedChanged);
            // chkNotSend
            this.chkNotSend.AutoSize = true;
            this.chkNotSend.Location = new System.Drawing.Point(120, 20);
            this.chkNotSend.Text = "İletilemedi";
            this.chkNotSend.CheckedChanged += new System.EventHandler(this.chkNotSend_CheckedChanged);
            // chkWaiting
            this.chkWaiting.AutoSize = true;
            this.chkWaiting.Location = new System.Drawing.Point(250, 20);
            this.chkWaiting.Text = "Bekliyor";
            this.chkWaiting.CheckedChanged += new System.EventHandler(this.chkWaiting_CheckedChanged);
            // chkOurStudent
            this.chkOurStudent.AutoSize = true;
            this.chkOurStudent.Location = new System.Drawing.Point(10, 44);
            this.chkOurStudent.Text = "Öğrencilerimiz";
            this.chkOurStudent.CheckedChanged += new System.EventHandler(this.chkOurStudent_CheckedChanged);
            // chkOtherStudent
            this.chkOtherStudent.AutoSize = true;
            this.chkOtherStudent.Location = new System.Drawing.Point(120, 44);
            this.chkOtherStudent.Text = "Diğer kişiler";
            this.chkOtherStudent.CheckedChanged += new System.EventHandler(this.chkOtherStudent_CheckedChanged);
            // btnListStatus
            this.btnListStatus.Location = new System.Drawing.Point(800, 20);
            this.btnListStatus.Size = new System.Drawing.Size(130, 30);
            this.btnListStatus.Text = "Durum Sorgula";
            this.btnListStatus.Click += new System.EventHandler(this.btnListStatus_Click);
        }

        /// <summary>
        /// pnlLeft, pnlTop with the account bar (renbevikPanel1, renbevikPanel4), pnlCommand, timer1
        /// and the start of pnlEbosgiris.
        /// </summary>
        private void InitializeComponentPart5()
        {
            // pnlLeft: btnLeft1 on top; texts and images are set by the top buttons
            this.pnlLeft.BackColor = System.Drawing.Color.Lavender;
            this.pnlLeft.Controls.Add(this.btnLeft6);
            this.pnlLeft.Controls.Add(this.btnLeft5);
            this.pnlLeft.Controls.Add(this.btnLeft4);
            this.pnlLeft.Controls.Add(this.btnLeft3);
            this.pnlLeft.Controls.Add(this.btnLeft2);
            this.pnlLeft.Controls.Add(this.btnLeft1);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Size = new System.Drawing.Size(160, 600);
            this.pnlLeft.Visible = false;
            // btnLeft1..btnLeft6
            foreach (EvnoVex.Components.RenbevikButton btn in new EvnoVex.Components.RenbevikButton[] { this.btnLeft1, this.btnLeft2, this.btnLeft3, this.btnLeft4, this.btnLeft5, this.btnLeft6 })
            {
                btn.Dock = System.Windows.Forms.DockStyle.Top;
                btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                btn.Size = new System.Drawing.Size(160, 55);
                btn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                btn.Visible = false;
            }
            this.btnLeft1.Click += new System.EventHandler(this.btnLeft1_LinkClicked);
            this.btnLeft2.Click += new System.EventHandler(this.btnLeft2_LinkClicked);
            this.btnLeft3.Click += new System.EventHandler(this.btnLeft3_LinkClicked);
            this.btnLeft4.Click += new System.EventHandler(this.btnLeft4_LinkClicked);
            this.btnLeft5.Click += new System.EventHandler(this.btnLeft5_LinkClicked);
            this.btnLeft6.Click += new System.EventHandler(this.btnLeft6_LinkClicked);
            // pnlTop
            this.pnlTop.Controls.Add(this.renbevikPanel1);
            this.pnlTop.Controls.Add(this.renbevikPanel6);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(1599, 200);
            // renbevikPanel6: btnTop1 at the left
            this.renbevikPanel6.Controls.Add(this.renbevikPictureBox1);
            this.renbevikPanel6.Controls.Add(this.renbevikPictureBox3);
            this.renbevikPanel6.Controls.Add(this.btnTop6);
            this.renbevikPanel6.Controls.Add(this.btnTop5);
            this.renbevikPanel6.Controls.Add(this.btnTop4);
            this.renbevikPanel6.Controls.Add(this.btnTop3);
            this.renbevikPanel6.Controls.Add(this.btnTop2);
            this.renbevikPanel6.Controls.Add(this.btnTop1);
            this.renbevikPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.renbevikPanel6.Size = new System.Drawing.Size(1599, 130);
            // btnTop1..btnTop6
            EvnoVex.UserControls.ImageLink[] btnTops = { this.btnTop1, this.btnTop2, this.btnTop3, this.btnTop4, this.btnTop5, this.btnTop6 };
            string[] strTops = { "Sınav Mesajları", "Genel Mesajlar", "Mesaj Durumu", "Otomatik Mesajlar", "Ayarlar", "İzin Mesajı" };
            for (int i = 0; i < btnTops.Length; i++)
            {
                btnTops[i].Dock = System.Windows.Forms.DockStyle.Left;
                btnTops[i].LinkText = strTops[i];
                btnTops[i].Size = new System.Drawing.Size(110, 130);
            }
            this.btnTop1.LinkClicked += new EvnoVex.UserControls.ImageLink.LinkClickedHandler(this.btnTop1_LinkClicked);
            this.btnTop2.LinkClicked += new EvnoVex.UserControls.ImageLink.LinkClickedHandler(this.btnTop2_LinkClicked);
            this.btnTop3.LinkClicked += new EvnoVex.UserControls.ImageLink.LinkClickedHandler(this.btnTop3_LinkClicked);
            this.btnTop4.LinkClicked += new EvnoVex.UserControls.ImageLink.LinkClickedHandler(this.btnTop4_LinkClicked);
            this.btnTop5.LinkClicked += new EvnoVex.UserControls.ImageLink.LinkClickedHandler(this.btnTop5_LinkClicked);
            this.btnTop6.LinkClicked += new EvnoVex.UserControls.ImageLink.LinkClickedHandler(this.btnTop6_LinkClicked);
            // renbevikPictureBox1, renbevikPictureBox3
            this.renbevikPictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.renbevikPictureBox1.Size = new System.Drawing.Size(130, 130);
            this.renbevikPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.renbevikPictureBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.renbevikPictureBox3.Size = new System.Drawing.Size(130, 130);
            this.renbevikPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // renbevikPanel1: account bar
            this.renbevikPanel1.BackColor = System.Drawing.Color.Lavender;
            this.renbevikPanel1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.renbevikLabel47, this.cmbSmsOperatoru, this.renbevikLabel28, this.txtCustUser, this.renbevikLabel29, this.txtCustPassword,
            this.btnKontrol, this.chkBenihatirla, this.btnBlackListControl, this.lblOrjinator, this.cmbOrjinator, this.lblKontorSayisi,
            this.txtKalanKontor, this.lblMessageType, this.cmbMessageType, this.renbevikPanel4});
            this.renbevikPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            // renbevikLabel47, cmbSmsOperatoru
            this.renbevikLabel47.AutoSize = true;
            this.renbevikLabel47.Location = new System.Drawing.Point(10, 12);
            this.renbevikLabel47.Text = "SMS Operatörü";
            this.cmbSmsOperatoru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSmsOperatoru.Items.AddRange(new object[] { "Operator1(M)", "Operator2(A)" });
            this.cmbSmsOperatoru.Location = new System.Drawing.Point(110, 8);
            this.cmbSmsOperatoru.Size = new System.Drawing.Size(120, 24);
            // renbevikLabel28, txtCustUser
            this.renbevikLabel28.AutoSize = true;
            this.renbevikLabel28.Location = new System.Drawing.Point(245, 12);
            this.renbevikLabel28.Text = "Kullanıcı Adı";
            this.txtCustUser.Location = new System.Drawing.Point(335, 8);
            this.txtCustUser.Size = new System.Drawing.Size(120, 23);
            // renbevikLabel29, txtCustPassword
            this.renbevikLabel29.AutoSize = true;
            this.renbevikLabel29.Location = new System.Drawing.Point(470, 12);
            this.renbevikLabel29.Text = "Şifre";
            this.txtCustPassword.Location = new System.Drawing.Point(515, 8);
            this.txtCustPassword.PasswordChar = '*';
            this.txtCustPassword.Size = new System.Drawing.Size(120, 23);
            // btnKontrol
            this.btnKontrol.Location = new System.Drawing.Point(650, 5);
            this.btnKontrol.Size = new System.Drawing.Size(190, 28);
            this.btnKontrol.Text = "Hesap durumunu kontrol et";
            this.btnKontrol.Click += new System.EventHandler(this.btnKontrol_Click);
            // chkBenihatirla
            this.chkBenihatirla.AutoSize = true;
            this.chkBenihatirla.Location = new System.Drawing.Point(850, 10);
            this.chkBenihatirla.Text = "Beni hatırla";
            // btnBlackListControl
            this.btnBlackListControl.Location = new System.Drawing.Point(960, 5);
            this.btnBlackListControl.Size = new System.Drawing.Size(110, 28);
            this.btnBlackListControl.Text = "Kara Liste";
            this.btnBlackListControl.Click += new System.EventHandler(this.btnBlackListControl_Click);
            // lblOrjinator, cmbOrjinator
            this.lblOrjinator.AutoSize = true;
            this.lblOrjinator.Location = new System.Drawing.Point(10, 44);
            this.lblOrjinator.Text = "Gönderen Adı";
            this.cmbOrjinator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrjinator.Location = new System.Drawing.Point(110, 40);
            this.cmbOrjinator.Size = new System.Drawing.Size(230, 24);
            // lblKontorSayisi, txtKalanKontor
            this.lblKontorSayisi.AutoSize = true;
            this.lblKontorSayisi.Location = new System.Drawing.Point(355, 44);
            this.lblKontorSayisi.Text = "Kalan Kontör";
            this.lblKontorSayisi.Visible = false;
            this.txtKalanKontor.Location = new System.Drawing.Point(445, 40);
            this.txtKalanKontor.ReadOnly = true;
            this.txtKalanKontor.Size = new System.Drawing.Size(80, 23);
            this.txtKalanKontor.Visible = false;
            // lblMessageType, cmbMessageType
            this.lblMessageType.AutoSize = true;
            this.lblMessageType.Location = new System.Drawing.Point(545, 44);
            this.lblMessageType.Text = "Mesaj Türü";
            this.cmbMessageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMessageType.Location = new System.Drawing.Point(630, 40);
            this.cmbMessageType.Size = new System.Drawing.Size(210, 24);
            // renbevikPanel4: Excel file (Excel SMS mode)
            this.renbevikPanel4.Controls.Add(this.lblDonemAdi);
            this.renbevikPanel4.Controls.Add(this.txtDonemAdi);
            this.renbevikPanel4.Controls.Add(this.btnExcelOpenFile);
            this.renbevikPanel4.Controls.Add(this.cmbDonem);
            this.renbevikPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.renbevikPanel4.Size = new System.Drawing.Size(500, 70);
            // lblDonemAdi
            this.lblDonemAdi.AutoSize = true;
            this.lblDonemAdi.Location = new System.Drawing.Point(5, 12);
            this.lblDonemAdi.Text = "Excel Dosyası";
            this.lblDonemAdi.Visible = false;
            // txtDonemAdi
            this.txtDonemAdi.Location = new System.Drawing.Point(100, 8);
            this.txtDonemAdi.Size = new System.Drawing.Size(330, 23);
            this.txtDonemAdi.Visible = false;
            // btnExcelOpenFile
            this.btnExcelOpenFile.Location = new System.Drawing.Point(435, 5);
            this.btnExcelOpenFile.Size = new System.Drawing.Size(45, 28);
            this.btnExcelOpenFile.Text = "...";
            this.btnExcelOpenFile.Visible = false;
            this.btnExcelOpenFile.Click += new System.EventHandler(this.btnExcelOpenFile_Click);
            // cmbDonem
            this.cmbDonem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDonem.Location = new System.Drawing.Point(100, 40);
            this.cmbDonem.Size = new System.Drawing.Size(330, 24);
            this.cmbDonem.Visible = false;
            // btnClose, btnOk, btnSave, btnPrint: the command bar carries these actions
            foreach (EvnoVex.Components.RenbevikButton btn in new EvnoVex.Components.RenbevikButton[] { this.btnClose, this.btnOk, this.btnSave, this.btnPrint })
            {
                btn.Dock = System.Windows.Forms.DockStyle.Right;
                btn.Size = new System.Drawing.Size(90, 45);
                btn.Visible = false;
            }
            this.btnClose.Text = "Kapat";
            this.btnOk.Text = "Tamam";
            this.btnSave.Text = "Kaydet";
            this.btnPrint.Text = "Yazdır";
            // pnlCommand
            this.pnlCommand.BackColor = System.Drawing.Color.Lavender;
            this.pnlCommand.Controls.Add(this.commandBar1);
            this.pnlCommand.Controls.Add(this.btnClose);
            this.pnlCommand.Controls.Add(this.btnOk);
            this.pnlCommand.Controls.Add(this.btnSave);
            this.pnlCommand.Controls.Add(this.btnPrint);
            this.pnlCommand.Controls.Add(this.btnIys);
            this.pnlCommand.Controls.Add(this.btnOnizle);
            this.pnlCommand.Controls.Add(this.btnSendSms);
            this.pnlCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommand.PanelType = EvnoVex.Components.RenbevikPanel.PanelTypes.CommandPanel;
            this.pnlCommand.Size = new System.Drawing.Size(1599, 45);
            // btnSendSms
            this.btnSendSms.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSendSms.Size = new System.Drawing.Size(140, 45);
            this.btnSendSms.Text = "SMS Gönder";
            this.btnSendSms.Visible = false;
            this.btnSendSms.Click += new System.EventHandler(this.commandBar1_ClickSendButton);
            // btnOnizle
            this.btnOnizle.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnOnizle.Size = new System.Drawing.Size(120, 45);
            this.btnOnizle.Text = "Önizle";
            this.btnOnizle.Visible = false;
            this.btnOnizle.Click += new System.EventHandler(this.btnOnizle_Click);
            // btnIys
            this.btnIys.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIys.Size = new System.Drawing.Size(120, 45);
            this.btnIys.Text = "İYS Kontrol";
            this.btnIys.Visible = false;
            // commandBar1
            this.commandBar1.CommandParentForm = this;
            this.commandBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commandBar1.VisibleCloseButton = true;
            this.commandBar1.ClickCloseButton += new EvnoVex.UserControls.CommandBar.ButtonClickHandler(this.commandBar1_ClickCloseButton);
            this.commandBar1.ClickSaveButton += new EvnoVex.UserControls.CommandBar.ButtonClickHandler(this.commandBar1_ClickSaveButton);
            this.commandBar1.ClickSendButton += new EvnoVex.UserControls.CommandBar.ButtonClickHandler(this.commandBar1_ClickSendButton);
            // timer1
            this.timer1.Interval = 1000;
            // pnlEbosgiris
            this.pnlEbosgiris.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlEbosgiris.Controls.Add(this.btnKapat);
            this.pnlEbosgiris.Controls.Add(this.renbevikLinkLabel1);
            this.pnlEbosgiris.Controls.Add(this.renbevikLabel43);
            this.pnlEbosgiris.Controls.Add(this.renbevikPictureBox2);
            this.pnlEbosgiris.Location = new System.Drawing.Point(500, 300);
            this.pnlEbosgiris.Size = new System.Drawing.Size(540, 145);
            this.pnlEbosgiris.Visible = false;
            // btnKapat
            this.btnKapat.Image = global::EvnoVex.Properties.Resources.close_b_32;
            this.btnKapat.Location = new System.Drawing.Point(510, 2);
            this.btnKapat.Size = new System.Drawing.Size(26, 26);
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // renbevikLinkLabel1
            this.renbevikLinkLabel1.AutoSize = true;
            this.renbevikLinkLabel1.LinkColor = System.Drawing.Color.White;
        }
    }
}

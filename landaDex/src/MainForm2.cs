/*
 * Sells products against a club's balance and cancels same-day sales in a Windows Forms screen
 * backed by SQL Server, opening a fresh SqlConnection from StartupConfig.ReadSettings() for each
 * query and choosing the club by MainForm.ClubId. Clicking a product row stores its key in urunID,
 * and SecilenUrunuGoster then loads the product's name and price, keeping the price text in ucret.
 * The sale button compares ucret with the club balance. When the balance covers it, SatisKaydet
 * inserts the sale, lowers balance and stock, and reloads the sales grid and subscriber panel.
 * Clicking a sales row fills satisID and the two product-name fields, which the context menu's
 * cancel item uses to delete the sale, add one unit back and refund the product's current price.
 * Most methods catch every exception and pass it to Logger.AppendLog, so a failing step skips the
 * rest of its method without a dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using landaDex;

/// <summary>
/// Opens maximized and borderless with no taskbar entry, and closes through lblXTiklama and
/// picKapat, which both call Close.
/// </summary>
public sealed class MainForm2 : Form
{
    /// <summary>
    /// Owns the sales context menu, which InitializeComponent creates with this container, so
    /// Dispose releases it through components.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private GroupBox gb_urunler;
    private GroupBox gb_satislar;
    private GroupBox gb_seciliUrun;
    /// <summary>
    /// Product grid whose DataSource UrunleriListele replaces on every search change, so that
    /// method applies the column settings again after each bind.
    /// </summary>
    private DataGridView lstUrunler;
    private TextBox txtUrunArama;
    private Button btnSatisYap;
    private Label lblUrunFiyat;
    private Label lblUrunAdi;
    private GroupBox gb_abone;
    private PictureBox picAbone;
    private Label lblMusteriAdi;
    private Label lblKalanGun;
    private Label lblAboneFiyat;
    /// <summary>
    /// Sales grid bound by SatislariListele; its right-click menu holds the cancel item.
    /// </summary>
    private DataGridView lst_satislarim;
    private Label lblXTiklama;
    private PictureBox picKapat;
    private ContextMenuStrip contextMenuSatislar;
    private ToolStripMenuItem tsmSatisIptal;
    private Button btnUruneGit;
    private Label lblAboneTarih;

    //String veriables
    string urunID = string.Empty;
    string satisID = string.Empty;
    /// <summary>
    /// Price text of the product shown last, written only by SecilenUrunuGoster. btnSatisYap_Click
    /// and SatisKaydet parse it again as float and KasadanDus as decimal, each with the current
    /// culture.
    /// </summary>
    string ucret = string.Empty;
    /// <summary>
    /// Product name from the hidden second cell of the picked sale row; SatisiIptalEt finds and
    /// updates the product by this name.
    /// </summary>
    string satilanUrunAdi = string.Empty;
    /// <summary>
    /// Fourth cell of the picked sale row, used only inside the cancellation confirmation text.
    /// </summary>
    string onayUrunAdi = string.Empty;

    /// <summary>
    /// Only builds the controls; all data loading waits for MainForm2_Load.
    /// </summary>
    public MainForm2()
    {
        InitializeComponent();
    }
    #region Methods

    /// <summary>
    /// Doubles each single quote so a value can sit inside a quoted SQL literal built by
    /// concatenation. It does not add the surrounding quotes; the caller's fragments supply them.
    /// </summary>
    static string SqlText(object value)
    {
        // Convert.ToString turns a null value into an empty string, so Replace never meets null.
        // For example, the text it's becomes it''s, which SQL Server reads back as it's inside
        // quotes.
        return Convert.ToString(value).Replace("'", "''");
    }

    /// <summary>
    /// Public entry that edits the search box from outside the form. Each change raises
    /// txtUrunArama_TextChanged, so every appended key or backspace runs a new product query
    /// through UrunleriListele.
    /// </summary>
    public void AppendKey(string data)
    {
        try
        {
            // "B" works as backspace. On empty text, Substring gets length -1 and throws, and the
            // error is logged with the text left unchanged.
            if (data == "B")
                txtUrunArama.Text = txtUrunArama.Text.Substring(0, txtUrunArama.Text.Length - 1);
            else
                txtUrunArama.Text += data;

        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }

    }
    /// <summary>
    /// Reloads the sales grid for the current club. A fresh DataSet is built on each call, so the
    /// grid shows only the latest result rather than adding to the earlier one.
    /// </summary>
    void SatislariListele()
    {
        try
        {
            DataSet dataSet1;
            SqlConnection sqlCon = new SqlConnection(StartupConfig.ReadSettings());
            // The club id is spliced in through SqlText, between two query fragments kept in
            // ResourceStrings.
            string Query = ResourceStrings.ResolveString(-1234003946) + SqlText(MainForm.ClubId) + ResourceStrings.ResolveString(-1234008285);

            SqlDataAdapter mySqlDataAdapter = new SqlDataAdapter(Query, sqlCon);
            dataSet1 = new DataSet();
            // Fill opens the still-closed connection itself and closes it afterwards, so no Open
            // or Close call is needed here. "uruns" only names the DataTable, which is read back
            // as Tables[0].
            mySqlDataAdapter.Fill(dataSet1, "uruns");

            // The column indexes below assume at least seven columns come back.
            lst_satislarim.DataSource = dataSet1.Tables[0];
            // The header texts and hidden flags are set again on every call, because each new
            // DataSource brings its own columns.
            lst_satislarim.Columns[0].Visible = false;
            lst_satislarim.Columns[1].Visible = false;
            lst_satislarim.Columns[2].HeaderText = ResourceStrings.ResolveString(-1234008236);
            lst_satislarim.Columns[3].HeaderText = ResourceStrings.ResolveString(-1234008245);
            lst_satislarim.Columns[4].HeaderText = ResourceStrings.ResolveString(-1234008142);
            lst_satislarim.Columns[5].HeaderText = ResourceStrings.ResolveString(-1234008154);
            lst_satislarim.Columns[6].HeaderText = ResourceStrings.ResolveString(-1234008181);
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }

    }
    /// <summary>
    /// Loads the picked product's name and price into the selected-product panel and into ucret
    /// through a parameterised query on urunID. When urunID matches no row, the loop body never
    /// runs, so the labels and ucret keep the previous product's values.
    /// </summary>
    void SecilenUrunuGoster()
    {
        try
        {
            SqlDataReader mySqlDataReader;
            string Query;
            SqlConnection mySqlConnection = new SqlConnection(StartupConfig.ReadSettings());
            mySqlConnection.Open();



            Query = "select *  from uruns where siraID=@siraID;";

            SqlCommand mySqlCommand = new SqlCommand(Query, mySqlConnection);
            mySqlCommand.Parameters.AddWithValue("@siraID", urunID);
            mySqlDataReader = mySqlCommand.ExecuteReader();
            while (mySqlDataReader.Read())
            {
                lblUrunAdi.Text = "Ürün Adı: " + mySqlDataReader["urunAdi"].ToString();
                // The price label puts the resource prefix before the raw price text and appends
                // the lira sign.
                lblUrunFiyat.Text = ResourceStrings.ResolveString(-1234009588) + mySqlDataReader["urunFiyat"].ToString() + "₺";

                // The price is kept as text and parsed again at sale time. When several rows
                // match, the last row read sets it.
                ucret = mySqlDataReader["urunFiyat"].ToString();

            }
            mySqlConnection.Close();

        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }

    }
    /// <summary>
    /// Refreshes the subscriber panel for the current club. Each row read calls AboneBilgisiGoster,
    /// so with several rows the labels end at the last one, and with none they keep their earlier
    /// text.
    /// </summary>
    void AboneBilgisiniOku()
    {
        try
        {
            SqlDataReader mySqlDataReader;
            string Query;
            SqlConnection mySqlConnection = new SqlConnection(StartupConfig.ReadSettings());
            mySqlConnection.Open();



            // The club id is spliced in through SqlText here, unlike the parameterised product
            // lookups.
            Query = ResourceStrings.ResolveString(-1234008082) + SqlText(MainForm.ClubId) + ResourceStrings.ResolveString(-1234008504);

            SqlCommand mySqlCommand = new SqlCommand(Query, mySqlConnection);
            mySqlDataReader = mySqlCommand.ExecuteReader();
            while (mySqlDataReader.Read())
            {
                // Values are matched to parameters by position, not by name. phoneNumber lands in
                // aboneTuru, lastAbonement in gunSayisi, and so on through totalCount in tutar.
                AboneBilgisiGoster(mySqlDataReader["memberId"].ToString(),

                mySqlDataReader["memberName"].ToString(),
                mySqlDataReader["phoneNumber"].ToString(),
                mySqlDataReader["lastAbonement"].ToString(),
                mySqlDataReader["associationDate"].ToString(),
                mySqlDataReader["abonementType"].ToString(),
                mySqlDataReader["dayAbonement"].ToString(),
                mySqlDataReader["startAbonement"].ToString(),
                mySqlDataReader["endAbonement"].ToString(),
                mySqlDataReader["totalCount"].ToString());
            }
            mySqlConnection.Close();
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }

    }
    /// <summary>
    /// Picks how to show the subscriber from the type text. The short-circuit &amp;&amp; runs each
    /// conversion only once its type matches, so a daily row never parses aySayisi. A value that
    /// fails to convert throws, is logged, and leaves the labels as before.
    /// </summary>
    void AboneBilgisiGoster(string aboneId, string aboneAdi, string aboneTuru, string gunSayisi, string baslangicTarihi, string aySayisi, string ayBaslangic, string ayBitis, string tarihGoster, string tutar)
    {
        try
        {
            // The daily branch runs only once its start date has been reached, and the monthly
            // branch only with at least one month. Anything else, including an unrecognised type,
            // shows the expired text.
            if (aboneTuru == ResourceStrings.ResolveString(-1234008724) && DateTime.Now >= Convert.ToDateTime(baslangicTarihi))
            {
                GunlukAboneKontrol(aboneId, aboneAdi, aboneTuru, Convert.ToInt32(gunSayisi), tutar);
            }
            else if (aboneTuru == ResourceStrings.ResolveString(-1234008730) && Convert.ToInt32(aySayisi) >= 1)
            {
                AylikAboneKontrol(aboneId, aboneAdi, aboneTuru, Convert.ToInt32(aySayisi), ayBaslangic, ayBitis, tarihGoster, tutar);
            }
            else
            {
                // This branch does not touch lblAboneTarih, so a date shown for an earlier
                // subscriber stays visible.
                lblMusteriAdi.Text = "Abone: " + aboneAdi;
                lblKalanGun.Text = ResourceStrings.ResolveString(-1234008648);
                lblAboneFiyat.Text = "Ücret:" + tutar + "₺";
            }
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// The day count comes from a second query by member id, not from the values passed in.
    /// gunSayisi is not used.
    /// </summary>
    void GunlukAboneKontrol(string aboneId, string aboneAdi, string aboneTuru, int gunSayisi, string tutar)
    {
        try
        {
            SqlDataReader sqldr;
            SqlConnection sqlCon = new SqlConnection(StartupConfig.ReadSettings());
            sqlCon.Open();
            int toplamGun;
            SqlCommand sqlComm;
            DateTime baslangic;
            TimeSpan gecenSure;
            // The member id is spliced in through SqlText, and the quote appended here closes its
            // literal.
            string Query = ResourceStrings.ResolveString(-1234008702) + SqlText(aboneId) + "';";

            sqlComm = new SqlCommand(Query, sqlCon);
            sqldr = sqlComm.ExecuteReader();
            // Fallback start date, used only when the query returns no row. In that case toplamGun
            // stays 0.
            baslangic = Convert.ToDateTime(ResourceStrings.ResolveString(-1234009039));
            toplamGun = 0;
            // If several rows match, the last one read decides both the start date and the day
            // count.
            while (sqldr.Read())
            {
                baslangic = Convert.ToDateTime(sqldr["associationDate"].ToString());
                toplamGun = Convert.ToInt32(sqldr["lastAbonement"].ToString());
            }
            sqlCon.Dispose();
            sqlComm.Dispose();
            sqldr.Dispose();

            // Elapsed time keeps the time of day, and .Days below truncates it. Example: a start
            // of 18:00 yesterday read at 10:00 today gives 16 hours; adding one day makes 1 day 16
            // hours, so Days is 1.
            gecenSure = DateTime.Now - baslangic;
            // Adds one day so the start day counts as day one. For example, with a start of today,
            // 0 elapsed days become 1, and a 30-day plan shows 29 days left.
            gecenSure += TimeSpan.FromDays(1);

            // Still active while the counted days do not exceed lastAbonement. On the day after
            // that, the expired text is shown instead.
            if (gecenSure.Days <= toplamGun)
            {
                lblMusteriAdi.Text = "Abone: " + aboneAdi;
                // On the last active day gecenSure.Days equals toplamGun, so the label shows 0
                // days left.
                lblKalanGun.Text = ResourceStrings.ResolveString(-1234009054) + Convert.ToString(toplamGun - gecenSure.Days) + ResourceStrings.ResolveString(-1234009080);
                lblAboneFiyat.Text = "Ücret:" + tutar + "₺";
                lblAboneTarih.Text = ResourceStrings.ResolveString(-1234008964) + baslangic.ToShortDateString();
            }
            else
            {
                // Like the expired branch in AboneBilgisiGoster, this leaves lblAboneTarih with
                // whatever it held.
                lblMusteriAdi.Text = "Abone: " + aboneAdi;
                lblKalanGun.Text = ResourceStrings.ResolveString(-1234008648);
                lblAboneFiyat.Text = "Ücret:" + tutar + "₺";
            }
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Shows the month count passed in. The start and end dates appear only when tarihGoster is
    /// "Evet".
    /// </summary>
    void AylikAboneKontrol(string aboneId, string aboneAdi, string aboneTuru, int aySayisi, string baslangicTarihi, string bitisTarihi, string tarihGoster, string tutar)
    {
        try
        {
            lblMusteriAdi.Text = "Abone: " + aboneAdi;
            // The month count is shown as passed in. No date arithmetic checks ayBitis against
            // today.
            lblKalanGun.Text = ResourceStrings.ResolveString(-1234009054) + aySayisi + ResourceStrings.ResolveString(-1234009003);
            lblAboneFiyat.Text = "Ücret:" + tutar + "₺";

            // The comparison is exact and case-sensitive. When it fails, lblAboneTarih keeps its
            // earlier text.
            if (tarihGoster == "Evet")
            {
                lblAboneTarih.Text = ResourceStrings.ResolveString(-1234009014) + Convert.ToDateTime(baslangicTarihi).ToShortDateString() + ResourceStrings.ResolveString(-1234008927) + Convert.ToDateTime(bitisTarihi).ToShortDateString();
            }
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Rebinds the product grid from the search box text, both on Load and on every TextChanged.
    /// Like the other loaders, it lets Fill open and close its own connection.
    /// </summary>
    void UrunleriListele()
    {
        try
        {
            SqlConnection sqlCon = new SqlConnection(StartupConfig.ReadSettings());

            SqlDataAdapter mySqlDataAdapter;


            string myQueryDeta;
            // The placeholder or empty text lists every product. A single character leaves the
            // query empty, Fill then throws, and the error is logged, so the grid keeps its
            // previous rows.
            if (txtUrunArama.Text == "İsim Giriniz..." || txtUrunArama.Text == string.Empty)
            {
                // This text equals the designer's initial Text, so the first call from
                // MainForm2_Load lists all products.
                myQueryDeta = "select *  from uruns";
            }
            else if (txtUrunArama.Text.Length > 1)
            {


                // The search text is embedded with its quotes doubled, because this query is
                // concatenated rather than parameterised.
                myQueryDeta = ResourceStrings.ResolveString(-1234009291) + SqlText(txtUrunArama.Text) + ResourceStrings.ResolveString(-1234009247);
            }
            else
            {
                myQueryDeta = string.Empty;
            }

            mySqlDataAdapter = new SqlDataAdapter(myQueryDeta, sqlCon);
            DataSet dataSet1 = new DataSet();
            mySqlDataAdapter.Fill(dataSet1, "uruns");

            //listele
            // Column 0 is hidden but still read by lstUrunler_CellClick as the product key.
            lstUrunler.DataSource = dataSet1.Tables[0];
            
            //duzenle
            lstUrunler.Columns[0].Visible = false;
            // These indexes assume at least three columns, with name and sale price second and
            // third. With fewer, the line throws and is logged after the grid is already bound.
            lstUrunler.Columns[1].HeaderText = "Ürün Adı   ";
            lstUrunler.Columns[2].HeaderText = "Ürün Satış Fiyatı(₺)    ";
            lstUrunler.Columns[2].Width = 100;

        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Reads the club balance and then writes back the balance minus ucret. The read and the write
    /// use separate connections, with no transaction between them.
    /// </summary>
    void KasadanDus()
    {
        try
        {
            SqlConnection mySqlConnection = new SqlConnection(StartupConfig.ReadSettings());
            mySqlConnection.Open();
            SqlCommand mySqlCommand;
            decimal mevcutTutar;
            SqlDataReader sqldr;
            string Query = "select *  from clubs where clubID=@clubID;";

            mySqlCommand = new SqlCommand(Query, mySqlConnection);
            // AddWithValue takes the parameter type from the value of MainForm.ClubId.
            mySqlCommand.Parameters.AddWithValue("@clubID", MainForm.ClubId);
            sqldr = mySqlCommand.ExecuteReader();
            // With no club row, this starting 0 never reaches storage, because the update below
            // then matches no row either.
            mevcutTutar = 0;
            while (sqldr.Read())
            {
                // The balance passes through text, by ToString and then Convert.ToDecimal under
                // the current culture, rather than being read as a decimal.
                mevcutTutar = Convert.ToDecimal(sqldr["totalCount"].ToString());
            }
            mySqlConnection.Close();
            mySqlConnection.Dispose();
            mySqlCommand.Dispose();
            sqldr.Dispose();



            // Dispose clears a SqlConnection's connection string, so it must be set again before
            // the same object can be opened.
            mySqlConnection.ConnectionString = StartupConfig.ReadSettings();



            mySqlConnection.Open();
            mySqlCommand.Connection = mySqlConnection;
            // The command is reused, so @clubID added for the select is still attached and
            // identifies the row to update. Only @ucret is new.
            mySqlCommand.CommandText = "update clubs set totalCount=@ucret WHERE clubID =  @clubID;";
            // Despite its name, @ucret carries the new balance, not the price.
            mySqlCommand.Parameters.Add("@ucret", System.Data.SqlDbType.Decimal);


            // ucret is the price text of the product picked last. Example: a balance of 500 and a
            // price of 12.5 store 487.5.
            decimal ucretSon = Convert.ToDecimal(ucret);
            mevcutTutar = mevcutTutar - ucretSon;

            mySqlCommand.Parameters["@ucret"].Value = mevcutTutar;


            // Every clubs row with this clubID is set to the same new balance.
            mySqlCommand.ExecuteNonQuery();
            mySqlConnection.Close();
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Records a sale for the selected product and then runs the balance and stock updates. It
    /// closes its own connection before calling KasadanDus and StokDus, each of which opens its
    /// own.
    /// </summary>
    void SatisKaydet()
    {
        try
        {
            SqlConnection mySqlConnection = new SqlConnection(StartupConfig.ReadSettings());

            mySqlConnection.Open();
            // The insert text and two parameter names come from ResourceStrings, so the names
            // added below have to match placeholders in that text.
            string Query = ResourceStrings.ResolveString(-1234009410);
            SqlCommand mySqlCommand = new SqlCommand(Query, mySqlConnection);

            mySqlCommand.Parameters.Add("@clubID", System.Data.SqlDbType.Int);
            mySqlCommand.Parameters["@clubID"].Value = MainForm.ClubId;

            mySqlCommand.Parameters.Add(ResourceStrings.ResolveString(-1234009808), System.Data.SqlDbType.Int);
            // urunID is text placed in an Int parameter and converted when the command runs. A
            // non-numeric value makes ExecuteNonQuery throw, so no sale row is stored and none of
            // the later steps run.
            mySqlCommand.Parameters[ResourceStrings.ResolveString(-1234009808)].Value = urunID;

            mySqlCommand.Parameters.Add(ResourceStrings.ResolveString(-1234009818), System.Data.SqlDbType.Decimal);
            // The same ucret text is parsed as float here and as decimal in KasadanDus.
            mySqlCommand.Parameters[ResourceStrings.ResolveString(-1234009818)].Value = Convert.ToSingle(ucret);

            mySqlCommand.Parameters.Add("@year", System.Data.SqlDbType.DateTime);
            // The date part alone goes into @year, and the time of day travels as text in @month.
            mySqlCommand.Parameters["@year"].Value = DateTime.Now.ToShortDateString();

            mySqlCommand.Parameters.Add("@month", System.Data.SqlDbType.VarChar);
            // ToShortTimeString follows the current culture's short time pattern, so the stored
            // text depends on the machine's settings.
            mySqlCommand.Parameters["@month"].Value = DateTime.Now.ToShortTimeString();

            mySqlCommand.Parameters.Add("@day", System.Data.SqlDbType.VarChar);
            // Every sale is stored with the fixed text "Evet". AylikAboneKontrol compares
            // tarihGoster against this same text.
            mySqlCommand.Parameters["@day"].Value = "Evet";

            mySqlCommand.CommandText = Query;
            mySqlCommand.ExecuteNonQuery();
            mySqlConnection.Close();
            // Order of a sale: the sale row is inserted first, then the balance is lowered, then
            // stock is lowered, then both lists are reloaded. A failure part way leaves the
            // earlier steps in place, because each step commits on its own.
            KasadanDus();
            StokDus();
            SatislariListele();
            AboneBilgisiniOku();

        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    /// <summary>
    /// Reads the stock of the product keyed by urunID, then writes that stock minus one.
    /// </summary>
    void StokDus()
    {
        try
        {
            SqlConnection mySqlConnection = new SqlConnection(StartupConfig.ReadSettings());
            mySqlConnection.Open();
            SqlCommand mySqlCommand;
            int mevcutUrunAdeti;
            SqlDataReader sqldr;
            string Query = "select *  from uruns where siraID=@siraID;";

            mySqlCommand = new SqlCommand(Query, mySqlConnection);
            // urunID is the key SecilenUrunuGoster used, so the stock change follows the product
            // clicked last, even if the grid has been filtered since.
            mySqlCommand.Parameters.AddWithValue("@siraID", urunID);
            sqldr = mySqlCommand.ExecuteReader();
            // Example: a stock of 5 is written as 4. With no matching row the count would become
            // -1, but the update then matches no row.
            mevcutUrunAdeti = 0;
            while (sqldr.Read())
            {
                mevcutUrunAdeti = Convert.ToInt32(sqldr["urunAdeti"].ToString());
            }
            mySqlConnection.Close();
            mySqlConnection.Dispose();
            mySqlCommand.Dispose();
            sqldr.Dispose();



            mySqlConnection.ConnectionString = StartupConfig.ReadSettings();



            mySqlConnection.Open();
            mySqlCommand.Connection = mySqlConnection;
            // @siraID from the preceding select stays on the reused command and picks the row.
            // @urunAdeti is the only new parameter.
            mySqlCommand.CommandText = "update uruns set urunAdeti=@urunAdeti WHERE siraID = @siraID;";

            mySqlCommand.Parameters.Add("@urunAdeti", System.Data.SqlDbType.VarChar);
            // Stock drops by exactly one per sale. The value goes to the column as VarChar.
            mevcutUrunAdeti--;
            mySqlCommand.Parameters["@urunAdeti"].Value = mevcutUrunAdeti;


            mySqlCommand.ExecuteNonQuery();
            mySqlConnection.Close();


        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    #endregion




    #region EventHandlers


    /// <summary>
    /// Lays out the panels for the runtime size, loads subscriber, product and sales data, and then
    /// plays the welcome sound if enabled.
    /// </summary>
    private void MainForm2_Load(object sender, EventArgs e)
    {
        try
        {
            // Sizes are derived from the form's own size, since the form opens maximized without a
            // border. The design-time sizes only hold until Load runs.
            gb_urunler.Height = this.Height - 25;
            // Example with a form 768 high: gb_urunler gets 743, the grid 643 and the sale button
            // top 700; gb_satislar gets 609.
            lstUrunler.Height = gb_urunler.Height - 100;
            btnSatisYap.Top = gb_urunler.Height - 43;


            gb_satislar.Height = Height - 159;
            // Example with a form 1366 wide: gb_satislar gets 1366 - 351 - 28 = 987, gb_seciliUrun
            // 493, and gb_abone 488, starting at 369 + 493 + 5 = 867.
            gb_satislar.Width = Width - gb_urunler.Width - 28;
            gb_seciliUrun.Width = gb_satislar.Width / 2;

            gb_abone.Left = gb_seciliUrun.Left + gb_seciliUrun.Width + 5;
            gb_abone.Width = gb_satislar.Width / 2 - 5;

            // Runs after the layout sizing, so the grids get their rows once their final sizes are
            // set.
            AboneBilgisiniOku();
            UrunleriListele();
            SatislariListele();

            // Sounds play only when SoundSetting matches this resource value. The same check
            // guards the refusal sound in btnSatisYap_Click.
            if (MainForm.SoundSetting == ResourceStrings.ResolveString(-1234004168))
                SoundEffects.PlayWelcomeSound();
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }


    }

    private void txtUrunArama_MouseClick(object sender, MouseEventArgs e)
    {
        try
        {
            // Any click clears the box, including the placeholder. The resulting TextChanged
            // reloads the full product list.
            txtUrunArama.Text = string.Empty;
        }
        catch (Exception)
        {

        }



    }
    /// <summary>
    /// Every text change reloads the product grid, including each AppendKey call and the clearing
    /// on click. The designer sets the placeholder before it attaches this handler, so no query
    /// runs during InitializeComponent.
    /// </summary>
    private void txtUrunArama_TextChanged(object sender, EventArgs e)
    {
        try
        {
            UrunleriListele();
        }
        catch (Exception)
        {

        }


    }
    /// <summary>
    /// A click on the header row gives RowIndex -1, so Rows throws. The error is logged, and urunID
    /// keeps its earlier value.
    /// </summary>
    private void lstUrunler_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            // urunID holds the product's key from hidden column 0. It is then used as @siraID
            // in the product lookups and in the stock update.
            urunID = lstUrunler.Rows[e.RowIndex].Cells[0].Value.ToString();


            // The product panel and ucret refresh only here, so a sale always uses the product
            // clicked last.
            SecilenUrunuGoster();
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Checks the club balance against the picked price before selling. The balance is read into a
    /// float, and the comparison parses ucret as float too.
    /// </summary>
    private void btnSatisYap_Click(object sender, EventArgs e)
    {
        try
        {
            SqlConnection mySqlConnection = new SqlConnection(StartupConfig.ReadSettings());
            mySqlConnection.Open();
            SqlDataReader sqldr;
            float toplamKasa;
            string Query = "select *  from clubs where clubID=@clubID;";

            SqlCommand mySqlCommand = new SqlCommand(Query, mySqlConnection);
            mySqlCommand.Parameters.AddWithValue("@clubID", MainForm.ClubId);
            sqldr = mySqlCommand.ExecuteReader();
            toplamKasa = 0;
            // The last matching club row read supplies the balance. With no row, the balance stays
            // 0 and any positive price is refused.
            while (sqldr.Read())
            {
                toplamKasa = Convert.ToSingle(sqldr["totalCount"].ToString());
            }
            mySqlConnection.Close();

            // A sale goes ahead only when the club balance covers the price; an equal amount is
            // enough. If no product was picked, ucret is empty, Convert.ToSingle throws, and the
            // error is only logged.
            if (toplamKasa >= Convert.ToSingle(ucret))
            {
                // KasadanDus reads the balance again, so the value checked here is not the one its
                // update starts from.
                SatisKaydet();
            }
            else if (MainForm.SoundSetting == ResourceStrings.ResolveString(-1234004168))
            {
                // With sound off, a refused sale gives no sign at all.
                SoundEffects.PlayInsufficientBalanceSound();
            }
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }





    /// <summary>
    /// Both close controls end in Close on this form.
    /// </summary>
    private void lblXTiklama_Click(object sender, EventArgs e)
    {
        try
        {
            this.Close();
        }
        catch (Exception)
        {

        }


    }

    private void picKapat_Click(object sender, EventArgs e)
    {
        try
        {
            this.Close();
        }
        catch (Exception)
        {

        }

    }

    /// <summary>
    /// A header click (RowIndex -1) throws and is logged, so the three fields keep the previous
    /// row's values.
    /// </summary>
    private void lst_satislarim_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            // Cells 0 and 1 are read here even though SatislariListele hides those columns. Cell 1
            // is used later as the product name when stock is restored, and cell 3 appears in the
            // confirmation text.
            satisID = lst_satislarim.Rows[e.RowIndex].Cells[0].Value.ToString();
            satilanUrunAdi = lst_satislarim.Rows[e.RowIndex].Cells[1].Value.ToString();
            onayUrunAdi = lst_satislarim.Rows[e.RowIndex].Cells[3].Value.ToString();
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }

    }
    /// <summary>
    /// Checks that the selected sale is from today before handing over to SatisiIptalEt.
    /// </summary>
    private void tsmSatisIptal_Click(object sender, EventArgs e)
    {
        try
        {
            SqlConnection sqlCon = new SqlConnection(StartupConfig.ReadSettings());
            sqlCon.Open();
            string query;

            // Only sales dated today, by year, month and day, are found for the selected sale id.
            // Older sales lead to the message below.
            query = ResourceStrings.ResolveString(-1234010067) + DateTime.Now.Year.ToString() + ResourceStrings.ResolveString(-1234010009) + DateTime.Now.Month.ToString() + ResourceStrings.ResolveString(-1234010009) + DateTime.Now.Day.ToString() + ResourceStrings.ResolveString(-1234010017) + SqlText(satisID) + "';";


            int sqlSorgu = 0;
            SqlCommand mySqlCommand = new SqlCommand(query, sqlCon);
            SqlDataReader dr1 = mySqlCommand.ExecuteReader();

            // Only the first matching row matters. It triggers the confirmation once, and then the
            // loop stops.
            while (dr1.Read())
            {
                sqlSorgu = 1;
                // SatisiIptalEt runs while dr1 still holds sqlCon open; it uses a connection of
                // its own for every step.
                SatisiIptalEt();
                break;
            }
            sqlCon.Close();
            if (sqlSorgu == 0)
            {

                MessageBox.Show("Bu Müşteri Bugün Satış Yapılmadı.", "Yetersiz Ödeme", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }

    }

    /// <summary>
    /// Runs only after a matching sale for today was found. Each step reopens the same connection
    /// object, and a "No" answer changes nothing.
    /// </summary>
    private void SatisiIptalEt()
    {
        try
        {
            SqlConnection mySqlConnection;
            SqlCommand mySqlCommand;
            SqlDataReader sqldr;
            DialogResult dialogResult = MessageBox.Show(ResourceStrings.ResolveString(-1234009913) + onayUrunAdi + " adlı ürünün satış işlemi iptal edilip müşterinin parasını iade edeceksiniz. Onaylıyor musunuz?", "Onay Kutusu", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (dialogResult == DialogResult.Yes)

            {
                mySqlConnection = new SqlConnection(StartupConfig.ReadSettings());



                mySqlConnection.Open();
                string Query = "delete from incomeSales  where SalesIdNumber =@SalesIdNumber;";

                mySqlCommand = new SqlCommand(Query, mySqlConnection);
                // The sale row is deleted before stock and balance are restored. If a later step
                // fails, the sale is gone but the refund is incomplete.
                mySqlCommand.Parameters.AddWithValue("@SalesIdNumber", satisID);
                // Deletes every incomeSales row carrying this sale id.
                mySqlCommand.ExecuteNonQuery();
                mySqlConnection.Close();
                mySqlConnection.Dispose();
                mySqlCommand.Dispose();


                mySqlConnection.ConnectionString = StartupConfig.ReadSettings();



                mySqlConnection.Open();
                mySqlCommand.Connection = mySqlConnection;
                mySqlCommand.CommandText = "select *  from uruns where urunAdi=@urunAdi;";
                // The reused command still carries @SalesIdNumber, and @urunAdi is added alongside
                // it. The product is found by name, so when names repeat, the last row read wins.
                mySqlCommand.Parameters.AddWithValue("@urunAdi", satilanUrunAdi);

                sqldr = mySqlCommand.ExecuteReader();
                // When no product has the stored name, the count becomes 1 and the price 0, and
                // the update below matches no row.
                int eklenecekUrunAdeti = 0;
                decimal sonUcret = 0;
                while (sqldr.Read())
                {
                    eklenecekUrunAdeti = Convert.ToInt32(sqldr["urunAdeti"].ToString());
                    sonUcret = Convert.ToDecimal(sqldr["urunFiyat"].ToString());
                }
                // Cancelling puts exactly one unit back.
                eklenecekUrunAdeti++;

                mySqlConnection.Dispose();
                mySqlCommand.Dispose();
                sqldr.Dispose();


                mySqlConnection.ConnectionString = StartupConfig.ReadSettings();



                mySqlConnection.Open();
                mySqlCommand.Connection = mySqlConnection;
                mySqlCommand.CommandText = "update uruns set urunAdeti=@urunAdeti WHERE urunAdi = @urunAdi;";
                // The new count is sent as text through AddWithValue.
                mySqlCommand.Parameters.AddWithValue("@urunAdeti", eklenecekUrunAdeti.ToString());
                mySqlCommand.ExecuteNonQuery();
                mySqlConnection.Close();
                mySqlConnection.Dispose();
                mySqlCommand.Dispose();
                sqldr.Dispose();


                mySqlConnection.ConnectionString = StartupConfig.ReadSettings();



                mySqlConnection.Open();
                mySqlCommand.Connection = mySqlConnection;
                mySqlCommand.CommandText = "select *  from clubs where clubID=@clubID;";
                // @clubID joins the parameters left over from the earlier product queries on the
                // same command.
                mySqlCommand.Parameters.AddWithValue("@clubID", MainForm.ClubId);

                sqldr = mySqlCommand.ExecuteReader();
                // With no club row, the refund is added to 0 and the update matches nothing.
                decimal toplamKasa = 0;
                while (sqldr.Read())
                {
                    toplamKasa = Convert.ToDecimal(sqldr["totalCount"].ToString());
                }
                mySqlConnection.Dispose();
                mySqlCommand.Dispose();
                sqldr.Dispose();


                mySqlConnection.ConnectionString = StartupConfig.ReadSettings();



                mySqlConnection.Open();
                mySqlCommand.Connection = mySqlConnection;
                mySqlCommand.CommandText = "update clubs set totalCount=@ucret WHERE clubID =  @clubID;";
                mySqlCommand.Parameters.Add("@ucret", System.Data.SqlDbType.Decimal);

                // The refund adds the product's current urunFiyat, read just above, to the
                // balance, rather than an amount stored with the sale.
                toplamKasa = toplamKasa + sonUcret;
                // Example: a balance of 487.5 and a current price of 12.5 store 500.
                mySqlCommand.Parameters["@ucret"].Value = toplamKasa;
                mySqlCommand.ExecuteNonQuery();
                mySqlConnection.Close();


                // As after a sale, only the sales grid and subscriber panel reload; the product
                // grid is not queried again.
                SatislariListele();
                AboneBilgisiniOku();
            }
            else
            {
                // Answering No only shows this notice.
                MessageBox.Show("Talebinizi iptal ettiniz.", "Bilgi Kutusu", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    /// <summary>
    /// Clears the search, which reloads the full product list, then shows or activates the product
    /// screen.
    /// </summary>
    private void btnUruneGit_Click(object sender, EventArgs e)
    {
        //ürünekranına 

        try
        {
            txtUrunArama.Text = string.Empty;
            ButtonGridForm urunler = new ButtonGridForm();
            // The open form is looked up by the name "UrunlerEkranı". A new ButtonGridForm is
            // created before the check, and it is shown only when no form with that name is open.
            if (Application.OpenForms["UrunlerEkranı"] == null)
            {

                urunler.Show();

            }
            else
            {
                Application.OpenForms["UrunlerEkranı"].Activate();
            }
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
    #endregion

    /// <summary>
    /// Releases components, which holds the sales context menu, before the base Form releases its
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds every control, sets its design-time size and position, and attaches the event
    /// handlers. Many names, texts and the font family come from ResourceStrings, and Load later
    /// resizes the panels.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm2));
        this.gb_urunler = new GroupBox();
        this.btnUruneGit = new Button();
        this.txtUrunArama = new TextBox();
        this.lstUrunler = new DataGridView();
        this.btnSatisYap = new Button();
        this.gb_satislar = new GroupBox();
        this.lst_satislarim = new DataGridView();
        this.contextMenuSatislar = new ContextMenuStrip(this.components);
        this.tsmSatisIptal = new ToolStripMenuItem();
        this.gb_seciliUrun = new GroupBox();
        this.lblUrunFiyat = new Label();
        this.lblUrunAdi = new Label();
        this.gb_abone = new GroupBox();
        this.lblAboneTarih = new Label();
        this.lblXTiklama = new Label();
        this.picKapat = new PictureBox();
        this.lblAboneFiyat = new Label();
        this.picAbone = new PictureBox();
        this.lblMusteriAdi = new Label();
        this.lblKalanGun = new Label();
        this.gb_urunler.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lstUrunler)).BeginInit();
        this.gb_satislar.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lst_satislarim)).BeginInit();
        this.contextMenuSatislar.SuspendLayout();
        this.gb_seciliUrun.SuspendLayout();
        this.gb_abone.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picKapat)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picAbone)).BeginInit();
        this.SuspendLayout();
        // 
        // gb_urunler
        // 
        this.gb_urunler.Controls.Add(this.btnUruneGit);
        this.gb_urunler.Controls.Add(this.txtUrunArama);
        this.gb_urunler.Controls.Add(this.lstUrunler);
        this.gb_urunler.Controls.Add(this.btnSatisYap);
        this.gb_urunler.ForeColor = System.Drawing.Color.Black;
        this.gb_urunler.Location = new System.Drawing.Point(12, 12);
        this.gb_urunler.Name = ResourceStrings.ResolveString(-1234006276);
        this.gb_urunler.Size = new System.Drawing.Size(351, 486);
        this.gb_urunler.TabIndex = 0;
        this.gb_urunler.TabStop = false;
        this.gb_urunler.Text = ResourceStrings.ResolveString(-1234006294);
        // 
        // btnUruneGit
        // 
        this.btnUruneGit.Location = new System.Drawing.Point(285, 19);
        this.btnUruneGit.Name = ResourceStrings.ResolveString(-1234006316);
        this.btnUruneGit.Size = new System.Drawing.Size(60, 26);
        this.btnUruneGit.TabIndex = 53;
        this.btnUruneGit.Text = ResourceStrings.ResolveString(-1234006329);
        this.btnUruneGit.UseVisualStyleBackColor = true;
        this.btnUruneGit.Click += new EventHandler(this.btnUruneGit_Click);
        // 
        // txtUrunArama
        // 
        this.txtUrunArama.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1234002267), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.txtUrunArama.ForeColor = System.Drawing.Color.DimGray;
        this.txtUrunArama.Location = new System.Drawing.Point(6, 19);
        this.txtUrunArama.Name = ResourceStrings.ResolveString(-1234006732);
        this.txtUrunArama.Size = new System.Drawing.Size(273, 26);
        this.txtUrunArama.TabIndex = 51;
        this.txtUrunArama.Text = "İsim Giriniz...";
        this.txtUrunArama.TextChanged += new EventHandler(this.txtUrunArama_TextChanged);
        this.txtUrunArama.MouseClick += new MouseEventHandler(this.txtUrunArama_MouseClick);
        // 
        // lstUrunler
        // 
        this.lstUrunler.AllowUserToResizeColumns = false;
        this.lstUrunler.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.lstUrunler.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.lstUrunler.BackgroundColor = System.Drawing.Color.White;
        this.lstUrunler.BorderStyle = BorderStyle.Fixed3D;
        this.lstUrunler.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle1.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1234002267), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
        this.lstUrunler.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this.lstUrunler.ColumnHeadersHeight = 40;
        this.lstUrunler.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1234002267), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle2.Padding = new Padding(3, 5, 3, 5);
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.YellowGreen;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
        this.lstUrunler.DefaultCellStyle = dataGridViewCellStyle2;
        this.lstUrunler.GridColor = System.Drawing.Color.White;
        this.lstUrunler.Location = new System.Drawing.Point(6, 51);
        this.lstUrunler.MultiSelect = false;
        this.lstUrunler.Name = ResourceStrings.ResolveString(-1234006752);
        this.lstUrunler.ReadOnly = true;
        this.lstUrunler.RowHeadersVisible = false;
        this.lstUrunler.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.lstUrunler.Size = new System.Drawing.Size(339, 388);
        this.lstUrunler.TabIndex = 50;
        this.lstUrunler.CellClick += new DataGridViewCellEventHandler(this.lstUrunler_CellClick);
        // 
        // btnSatisYap
        // 
        this.btnSatisYap.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1234002267), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.btnSatisYap.Location = new System.Drawing.Point(6, 445);
        this.btnSatisYap.Name = ResourceStrings.ResolveString(-1234006774);
        this.btnSatisYap.Size = new System.Drawing.Size(339, 32);
        this.btnSatisYap.TabIndex = 52;
        this.btnSatisYap.Text = ResourceStrings.ResolveString(-1234006666);
        this.btnSatisYap.UseVisualStyleBackColor = true;
        this.btnSatisYap.Click += new EventHandler(this.btnSatisYap_Click);
        // 
        // gb_satislar
        // 
        this.gb_satislar.Controls.Add(this.lst_satislarim);
        this.gb_satislar.ForeColor = System.Drawing.Color.Black;
        this.gb_satislar.Location = new System.Drawing.Point(369, 148);
        this.gb_satislar.Name = ResourceStrings.ResolveString(-1234006703);
        this.gb_satislar.Size = new System.Drawing.Size(614, 344);
        this.gb_satislar.TabIndex = 1;
        this.gb_satislar.TabStop = false;
        this.gb_satislar.Text = ResourceStrings.ResolveString(-1234006605);
        // 
        // lst_satislarim
        // 
        this.lst_satislarim.AllowUserToResizeColumns = false;
        this.lst_satislarim.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.lst_satislarim.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.lst_satislarim.BackgroundColor = System.Drawing.Color.White;
        this.lst_satislarim.BorderStyle = BorderStyle.Fixed3D;
        this.lst_satislarim.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle3.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1234002267), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
        this.lst_satislarim.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
        this.lst_satislarim.ColumnHeadersHeight = 40;
        this.lst_satislarim.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle4.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1234002267), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle4.Padding = new Padding(3, 5, 3, 5);
        dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.YellowGreen;
        dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
        this.lst_satislarim.DefaultCellStyle = dataGridViewCellStyle4;
        this.lst_satislarim.Dock = DockStyle.Fill;
        this.lst_satislarim.GridColor = System.Drawing.Color.White;
        this.lst_satislarim.Location = new System.Drawing.Point(3, 16);
        this.lst_satislarim.MultiSelect = false;
        this.lst_satislarim.Name = ResourceStrings.ResolveString(-1234006544);
        this.lst_satislarim.ReadOnly = true;
        this.lst_satislarim.RowHeadersVisible = false;
        this.lst_satislarim.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.lst_satislarim.Size = new System.Drawing.Size(608, 325);
        this.lst_satislarim.TabIndex = 51;
        this.lst_satislarim.ContextMenuStrip = this.contextMenuSatislar;
        this.lst_satislarim.CellClick += new DataGridViewCellEventHandler(this.lst_satislarim_CellClick);
        // 
        // contextMenuSatislar
        // 
        this.contextMenuSatislar.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1234006583), 14F);
        this.contextMenuSatislar.Items.AddRange(new ToolStripItem[] {
        this.tsmSatisIptal});
        this.contextMenuSatislar.Name = ResourceStrings.ResolveString(-1234006984);
        this.contextMenuSatislar.Size = new System.Drawing.Size(263, 34);
        // 
        // tsmSatisIptal
        // 
        this.tsmSatisIptal.Name = ResourceStrings.ResolveString(-1234007010);
        this.tsmSatisIptal.Size = new System.Drawing.Size(262, 30);
        this.tsmSatisIptal.Text = ResourceStrings.ResolveString(-1234006957);
        this.tsmSatisIptal.Click += new EventHandler(this.tsmSatisIptal_Click);
        // 
        // gb_seciliUrun
        // 
        this.gb_seciliUrun.Controls.Add(this.lblUrunFiyat);
        this.gb_seciliUrun.Controls.Add(this.lblUrunAdi);
        this.gb_seciliUrun.ForeColor = System.Drawing.Color.Black;
        this.gb_seciliUrun.Location = new System.Drawing.Point(369, 12);
        this.gb_seciliUrun.Name = ResourceStrings.ResolveString(-1234006884);
        this.gb_seciliUrun.Size = new System.Drawing.Size(275, 130);
        this.gb_seciliUrun.TabIndex = 1;
        this.gb_seciliUrun.TabStop = false;
        this.gb_seciliUrun.Text = ResourceStrings.ResolveString(-1234006907);
        // 
        // lblUrunFiyat
        // 
        this.lblUrunFiyat.AutoSize = true;
        this.lblUrunFiyat.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1234002267), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.lblUrunFiyat.ForeColor = System.Drawing.Color.DimGray;
        this.lblUrunFiyat.Location = new System.Drawing.Point(6, 71);
        this.lblUrunFiyat.Name = ResourceStrings.ResolveString(-1234006800);
        this.lblUrunFiyat.Size = new System.Drawing.Size(58, 20);
        this.lblUrunFiyat.TabIndex = 2;
        this.lblUrunFiyat.Text = ResourceStrings.ResolveString(-1234009588);
        // 
        // lblUrunAdi
        // 
        this.lblUrunAdi.AutoSize = true;
        this.lblUrunAdi.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1234002267), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.lblUrunAdi.ForeColor = System.Drawing.Color.DimGray;
        this.lblUrunAdi.Location = new System.Drawing.Point(6, 27);
        this.lblUrunAdi.Name = ResourceStrings.ResolveString(-1234006818);
        this.lblUrunAdi.Size = new System.Drawing.Size(81, 20);
        this.lblUrunAdi.TabIndex = 0;
        this.lblUrunAdi.Text = "Ürün Adı: ";
        // 
        // gb_abone
        // 
        this.gb_abone.Controls.Add(this.lblAboneTarih);
        this.gb_abone.Controls.Add(this.lblXTiklama);
        this.gb_abone.Controls.Add(this.picKapat);
        this.gb_abone.Controls.Add(this.lblAboneFiyat);
        this.gb_abone.Controls.Add(this.picAbone);
        this.gb_abone.Controls.Add(this.lblMusteriAdi);
        this.gb_abone.Controls.Add(this.lblKalanGun);
        this.gb_abone.ForeColor = System.Drawing.Color.Black;
        this.gb_abone.Location = new System.Drawing.Point(650, 12);
        this.gb_abone.Name = ResourceStrings.ResolveString(-1234006839);
        this.gb_abone.Size = new System.Drawing.Size(333, 130);
        this.gb_abone.TabIndex = 3;
        this.gb_abone.TabStop = false;
        this.gb_abone.Text = ResourceStrings.ResolveString(-1234007245);
        // 
        // lblAboneTarih
        // 
        this.lblAboneTarih.AutoSize = true;
        this.lblAboneTarih.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1234002267), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.lblAboneTarih.ForeColor = System.Drawing.Color.SteelBlue;
        this.lblAboneTarih.Location = new System.Drawing.Point(6, 104);
        this.lblAboneTarih.Name = ResourceStrings.ResolveString(-1234007273);
        this.lblAboneTarih.Size = new System.Drawing.Size(0, 18);
        this.lblAboneTarih.TabIndex = 9;
        // 
        // lblXTiklama
        // 
        this.lblXTiklama.Anchor = AnchorStyles.Right;
        this.lblXTiklama.AutoSize = true;
        this.lblXTiklama.Cursor = Cursors.Hand;
        this.lblXTiklama.ForeColor = System.Drawing.Color.Firebrick;
        this.lblXTiklama.Location = new System.Drawing.Point(291, 57);
        this.lblXTiklama.Name = ResourceStrings.ResolveString(-1234007176);
        this.lblXTiklama.Size = new System.Drawing.Size(29, 13);
        this.lblXTiklama.TabIndex = 8;
        this.lblXTiklama.Text = ResourceStrings.ResolveString(-1234007191);
        this.lblXTiklama.Click += new EventHandler(this.lblXTiklama_Click);
        // 
        // picKapat
        // 
        this.picKapat.Anchor = AnchorStyles.Right;
        this.picKapat.Cursor = Cursors.Hand;
        this.picKapat.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ResolveString(-1234007206))));
        this.picKapat.Location = new System.Drawing.Point(282, 15);
        this.picKapat.Name = ResourceStrings.ResolveString(-1234007106);
        this.picKapat.Size = new System.Drawing.Size(45, 43);
        this.picKapat.SizeMode = PictureBoxSizeMode.StretchImage;
        this.picKapat.TabIndex = 7;
        this.picKapat.TabStop = false;
        this.picKapat.Click += new EventHandler(this.picKapat_Click);
        // 
        // lblAboneFiyat
        // 
        this.lblAboneFiyat.AutoSize = true;
        this.lblAboneFiyat.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1234002267), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.lblAboneFiyat.ForeColor = System.Drawing.Color.SteelBlue;
        this.lblAboneFiyat.Location = new System.Drawing.Point(95, 79);
        this.lblAboneFiyat.Name = ResourceStrings.ResolveString(-1234007132);
        this.lblAboneFiyat.Size = new System.Drawing.Size(148, 18);
        this.lblAboneFiyat.TabIndex = 6;
        this.lblAboneFiyat.Text = ResourceStrings.ResolveString(-1234007156);
        // 
        // picAbone
        // 
        this.picAbone.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ResolveString(-1234007056))));
        this.picAbone.Location = new System.Drawing.Point(6, 27);
        this.picAbone.Name = ResourceStrings.ResolveString(-1234007080);
        this.picAbone.Size = new System.Drawing.Size(72, 72);
        this.picAbone.SizeMode = PictureBoxSizeMode.StretchImage;
        this.picAbone.TabIndex = 5;
        this.picAbone.TabStop = false;
        // 
        // lblMusteriAdi
        // 
        this.lblMusteriAdi.AutoSize = true;
        this.lblMusteriAdi.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1234002267), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.lblMusteriAdi.ForeColor = System.Drawing.Color.SteelBlue;
        this.lblMusteriAdi.Location = new System.Drawing.Point(95, 27);
        this.lblMusteriAdi.Name = ResourceStrings.ResolveString(-1234007094);
        this.lblMusteriAdi.Size = new System.Drawing.Size(71, 18);
        this.lblMusteriAdi.TabIndex = 4;
        this.lblMusteriAdi.Text = ResourceStrings.ResolveString(-1234008236);
        // 
        // lblKalanGun
        // 
        this.lblKalanGun.AutoSize = true;
        this.lblKalanGun.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1234002267), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.lblKalanGun.ForeColor = System.Drawing.Color.SteelBlue;
        this.lblKalanGun.Location = new System.Drawing.Point(95, 52);
        this.lblKalanGun.Name = ResourceStrings.ResolveString(-1234007497);
        this.lblKalanGun.Size = new System.Drawing.Size(145, 18);
        this.lblKalanGun.TabIndex = 3;
        this.lblKalanGun.Text = ResourceStrings.ResolveString(-1234007522);
        // 
        // MainForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(990, 510);
        this.Controls.Add(this.gb_abone);
        this.Controls.Add(this.gb_seciliUrun);
        this.Controls.Add(this.gb_satislar);
        this.Controls.Add(this.gb_urunler);
        this.FormBorderStyle = FormBorderStyle.None;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.ResolveString(-1234002228))));
        this.Name = ResourceStrings.ResolveString(-1234002476);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.ResolveString(-1234007551);
        this.WindowState = FormWindowState.Maximized;
        this.Load += new EventHandler(this.MainForm2_Load);
        this.gb_urunler.ResumeLayout(false);
        this.gb_urunler.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lstUrunler)).EndInit();
        this.gb_satislar.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.lst_satislarim)).EndInit();
        this.contextMenuSatislar.ResumeLayout(false);
        this.gb_seciliUrun.ResumeLayout(false);
        this.gb_seciliUrun.PerformLayout();
        this.gb_abone.ResumeLayout(false);
        this.gb_abone.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picKapat)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picAbone)).EndInit();
        this.ResumeLayout(false);
    }
}

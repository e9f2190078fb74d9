/*
 * Turns a SQL Server inventory database into four grid reports: stock after open demand, material
 * use for production receipts, stock-up records, and a monthly receipt statement. On load it reads
 * Config.ini to get the connection string, the OEM list and the warehouse lists, and puts the
 * connection string in MyFun.dbConnStr, which every query reads. The OEM picked in the toolbar
 * sets wh and prdt1_wh, and the later queries use both. The stock tab and the production tab
 * expand bills of materials recursively through BomBom and BomBomIn. Results build up in huos or
 * MyFun.inResult_, and each is emptied after its grid is filled. The production tab needs btnRead
 * to fill MyFun.inList_ before btnInJS can use it.
 */
using AutoUpdaterDotNET;
using CCWin;
using CCWin.SkinControl;
using Dapper;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QUARANIA.Model;

namespace QUARANIA
{
    public class frmMain : CCSkinMain
    {
        /// <summary>
        /// Warehouse code read from the selected OEM's INI section. btnShowData expands the stock
        /// held here through its BOMs, and btnRead uses it to filter receipts.
        /// </summary>
        public string prdt1_wh;
        /// <summary>
        /// Warehouse whose stock the first tab lists. It is reloaded from Config.ini whenever the
        /// OEM selection changes.
        /// </summary>
        public string wh;
        public string oem;
        /// <summary>
        /// Rows from the last statement build. It stays null until btn_tpdz_MakeTab first runs, and
        /// export refuses to run while it is null.
        /// </summary>
        private List<tpdzDgvModel> mod;
        /// <summary>
        /// Warehouse codes from the WHS key. A BOM line counts toward demand only when its WH_NO is
        /// in this list. An empty key splits into a single empty string.
        /// </summary>
        private List<string> whs = new List<string>();
        private List<string> prdt_whs = new List<string>();
        /// <summary>
        /// Component code mapped to the quantity needed, added up by BomBom and emptied at the end
        /// of btnShowData.
        /// </summary>
        private Dictionary<string, decimal> huos = new Dictionary<string, decimal>();
        private Dictionary<string, decimal> yj = new Dictionary<string, decimal>();

        /// <summary>
        /// Users from the separate user database. It is null until the first btn_CKMake click, then
        /// reused for every later click.
        /// </summary>
        private List<USER> USR = null;

        private System.ComponentModel.IContainer components = null;

        private SkinTabControl frm_tc;

        private SkinTabPage tp1;

        private GroupBox groupBox2;

        private SplitContainer splitContainer1;

        private SkinDataGridView dgvHP;

        private DataGridViewTextBoxColumn WLCode;

        private DataGridViewTextBoxColumn WLName;

        private DataGridViewTextBoxColumn WLUnit;

        private DataGridViewTextBoxColumn WLQTY;

        private SkinDataGridView dgvQTY;

        private GroupBox groupBox1;

        private SkinButton btnSplit;

        private SkinButton btnSearch;

        private SkinButton btnShowData;

        private SkinLabel lbCode;

        private SkinLabel lbType;

        private TextBox txtCode_B;

        private ComboBox cbType;

        private SkinTabPage tp2;

        private GroupBox tp2gbbody;

        private GroupBox tp2gb_top;

        private DateTimePicker dtpStart;

        private DateTimePicker dtpEnd;

        private SplitContainer splitContainer2;

        private DataGridView dgvIJList;

        private DataGridView dgvResult;

        private SkinLabel skinLabel2;

        private SkinLabel skinLabel1;

        private SkinButton btnRead;

        private SkinButton btnInJS;

        private DataGridViewTextBoxColumn code;

        private DataGridViewTextBoxColumn prd_name;

        private DataGridViewTextBoxColumn ut;

        private DataGridViewTextBoxColumn ijqty;

        private DataGridViewTextBoxColumn PRD_Code;

        private DataGridViewTextBoxColumn PRD_Name2;

        private DataGridViewTextBoxColumn UNIT;

        private DataGridViewTextBoxColumn ERPQTY;

        private DataGridViewTextBoxColumn QTY_XQ;

        private DataGridViewTextBoxColumn QTY;

        private DataGridViewTextBoxColumn MinQTY;

        private DataGridViewTextBoxColumn DiffMinQTY;

        private SkinTabPage skinTabPage1;

        private GroupBox groupBox3;

        private GroupBox tc3gb_Top;

        private ComboBox cbWH;

        private DataGridView ckDgv;

        private SkinButton btn_CKMake;

        private SkinTextBox p3_txt_Code;

        private SkinLabel skinLabel6;

        private SkinLabel skinLabel5;

        private SkinLabel skinLabel4;

        private SkinLabel skinLabel3;

        private DateTimePicker p3DtpEnd;

        private DateTimePicker p3dtpStart;

        private DataGridViewTextBoxColumn p3DD;

        private DataGridViewTextBoxColumn CKNO;

        private DataGridViewTextBoxColumn CKUSR;

        private DataGridViewTextBoxColumn CKPRD_NO;

        private DataGridViewTextBoxColumn CKName;

        private DataGridViewTextBoxColumn CKQTY;

        private DataGridViewTextBoxColumn CKQTYPS;

        private DataGridViewTextBoxColumn WH;

        private SkinToolStrip skinToolStrip1;

        private ToolStripLabel toolStripLabel1;

        private ToolStripComboBox oemCB;

        private SkinTabPage tpdz;

        private GroupBox groupBox5;


        private GroupBox groupBox4;
        private SkinButton btn_tpdz_export;
        private SkinButton btn_tpdz_MakeTab;
        private System.Windows.Forms.Label tpdzSum;
        private System.Windows.Forms.Label tpdzSumTip;
        private System.Windows.Forms.DateTimePicker tpdzDtp;
        private System.Windows.Forms.DataGridViewTextBoxColumn tpdz_PRD_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn tpdz_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn tpdz_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn tpdz_UP;
        private System.Windows.Forms.DataGridViewTextBoxColumn tpdz_AMTN;
        public System.Windows.Forms.DataGridView tpdzDgv;

        /// <summary>
        /// Lets through only digit characters and backspace. Together with MaxLength 8, this holds
        /// the search code to at most eight digits typed.
        /// </summary>
        private void TxtBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        public frmMain()
        {
            InitializeComponent();
            // Attached after InitializeComponent because the text box exists only once that has
            // run.
            this.txtCode_B.KeyPress += TxtBoxKeyPress;

        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Starts the update check before any configuration is read.
            AutoUpdater.Start("http://updates.example:7777/OEM/UpdateFileList.xml");
            cbType.SelectedIndex = 0;
            this.WindowState = FormWindowState.Maximized;
            // Config.ini sits next to the executable and holds every connection, OEM and warehouse
            // setting the form uses.
            string CPath = Application.StartupPath + @"\Config.ini";
            string connStr = "";//connect database string

            if (!File.Exists(CPath))//no config file
            {
                // With no config file, the settings dialog opens. Whether the program goes on
                // afterwards depends only on MyFun.isConfigOK, checked below.
                if (MessageBoxEx.Show("没有找到配置文件，请重新配置！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    frmSetting f2 = new frmSetting();
                    f2.ShowDialog(this);
                }
            }
            else//search ini file 
            {
                string strIP = MyFun.ReadInI("config", "ip", "127.0.0.1", CPath);
                string strDB = MyFun.ReadInI("config", "db", "", CPath);
                string strUser = "sa";
                // The password is stored encrypted in the INI file and decrypted with
                // MyFun.Decrypt. The login name is fixed.
                string strPwd = MyFun.Decrypt(MyFun.ReadInI("config", "pwd", "", CPath));
                string strOEM = MyFun.ReadInI("OEM", "OEM", "", CPath);
                // Each name in the comma list is also the name of an INI section holding that
                // OEM's wh and prdt1_wh.
                string[] oems = strOEM.Split(',');
                whs.AddRange(MyFun.ReadInI("OEM", "WHS", "", CPath).Split(','));
                prdt_whs.AddRange(MyFun.ReadInI("OEM", "PRDT_WHS", "", CPath).Split(','));
                oemCB.Items.AddRange(oems);
                // Setting the index raises oemCB_SelectedIndexChanged, which already reads wh and
                // prdt1_wh for the first OEM. The next two lines read the same keys again.
                oemCB.SelectedIndex = 0;
                wh = MyFun.ReadInI(oems[0], "wh", "", CPath);
                prdt1_wh = MyFun.ReadInI(oems[0], "prdt1_wh", "", CPath);
                // A five-second connect timeout keeps a dead server from stalling startup for
                // long.
                connStr = new SqlConnectionStringBuilder { DataSource = strIP, InitialCatalog = strDB, UserID = strUser, Password = strPwd, ConnectTimeout = 5 }.ConnectionString;
                dbHelper.dbConnStr = connStr;

                // MyFun.isConfigOK and MyFun.dbConnStr are set only when this check passes. If it
                // fails, the settings dialog is shown instead.
                if (!MyFun.CheckConnection(strIP, 1433, 500, connStr))
                {
                    MessageBox.Show("连接失败,请重新配置！");
                    frmSetting f2 = new frmSetting();
                    f2.ShowDialog(this);
                }
                else
                {
                    MyFun.isConfigOK = true;
                    MyFun.dbConnStr = connStr;
                }
            }
            // Application.Exit does not return from this handler, so the default selections below
            // still run before the form closes.
            if (!MyFun.isConfigOK)
            {
                MessageBoxEx.Show("配置失败，程序将退出！");
                Application.Exit();
            }
            // Sets the defaults: the first warehouse filter on the stock-up tab, a one-month range
            // ending at the end picker's date, and the month before the current one for the
            // statement.
            cbWH.SelectedIndex = 0;
            this.p3dtpStart.Value = this.p3DtpEnd.Value.AddMonths(-1);
            tpdzDtp.Value = DateTime.Now.AddMonths(-1);
        }

        private void btnShowData_Click(object sender, EventArgs e)
        {
            // Index 0 keeps codes starting with 6 and index 1 keeps codes starting with 7. Any
            // other index, here the third cbType item, keeps both.
            int index = cbType.SelectedIndex;
            this.dgvQTY.Rows.Clear();
            string strSQL = "select a.prd_no,b.NAME,b.ut unit,a.qty,isnull(a.qty_min,0) qty_min " +
                "from prdt1 a,PRDT b where a.PRD_NO=b.PRD_NO  and a.wh='" + this.wh + "'";
            Debug.WriteLine("现在的仓库是：" + prdt1_wh);
            if (index == 0)
            {
                strSQL += " and a.prd_no like '6%' ORDER BY a.PRD_NO";
            }
            else if (index == 1)
            {
                strSQL += " and a.prd_no like '7%' ORDER BY a.PRD_NO";
            }
            else
            {
                strSQL += " and (a.prd_no like '7%' or a.prd_no like '6%') ORDER BY a.PRD_NO";
            }

            // The connection is never opened by hand. Dapper opens a closed connection for the
            // query and closes it again afterwards.
            SqlConnection conn = new SqlConnection(MyFun.dbConnStr);
            List<DGVData> list = conn.Query<DGVData>(strSQL).ToList();
            for (int i = 0; i < list.Count; i++)
            {
                this.dgvQTY.Rows.Add();
                this.dgvQTY.Rows[i].Cells["PRD_Code"].Value = list[i].prd_no;
                this.dgvQTY.Rows[i].Cells["PRD_Name2"].Value = list[i].name;
                this.dgvQTY.Rows[i].Cells["UNIT"].Value = list[i].unit;
                // Quantities are rounded to two decimals and stored as text. The second loop
                // parses them back with Convert.ToDecimal.
                this.dgvQTY.Rows[i].Cells["ERPQTY"].Value = Math.Round(list[i].qty, 2).ToString("0.##");
                this.dgvQTY.Rows[i].Cells["MinQTY"].Value = Math.Round(list[i].qty_min, 2).ToString("0.##");
            }
            conn.Close();

            // Lists each item held in prdt1_wh, with its quantity divided by PK2_QTY (1 when null)
            // and rounded to three decimals, so quantities are counted in the PK2 unit.
            string strSQLHP = "SELECT A.PRD_NO Code,B.NAME,B.PK2_UT, ROUND(A.QTY/ISNULL(B.PK2_QTY,1), 3) QTY   FROM PRDT1 A, PRDT B WHERE A.WH='" + prdt1_wh + "' AND A.PRD_NO=B.PRD_NO ";
            // Replaces the shared MyFun.hp list with this query's rows.
            MyFun.hp?.Clear();
            MyFun.hp = conn.Query<HuoPin>(strSQLHP).ToList();

            this.dgvHP.Rows.Clear();
            for (int j = 0; j < MyFun.hp.Count; j++)
            {
                int rowIndex = this.dgvHP.Rows.Add();
                this.dgvHP.Rows[rowIndex].Cells["WLCode"].Value = MyFun.hp[j].Code;
                this.dgvHP.Rows[rowIndex].Cells["WLName"].Value = MyFun.hp[j].NAME;
                this.dgvHP.Rows[rowIndex].Cells["WLUnit"].Value = MyFun.hp[j].PK2_UT;
                this.dgvHP.Rows[rowIndex].Cells["WLQTY"].Value = MyFun.hp[j].QTY.ToString("0.##");
                // The BOM number is the item code followed by "->". Each item's quantity is
                // expanded down to its components, and their demand goes into huos.
                BomBom(MyFun.hp[j].Code + "->", MyFun.hp[j].QTY);
            }

            // Runs only after every dgvHP row has been expanded, because it reads the complete
            // totals in huos.
            for (int j = 0; j < this.dgvQTY.RowCount; j++)
            {
                string strCode = this.dgvQTY.Rows[j].Cells["PRD_Code"].Value.ToString();
                if (huos.ContainsKey(strCode))
                {
                    this.dgvQTY.Rows[j].Cells["QTY_XQ"].Value = Math.Round(huos[strCode],2).ToString("0.##");
                }
                else
                {
                    // Codes that appear in no expanded BOM need nothing, so they get 0.
                    this.dgvQTY.Rows[j].Cells["QTY_XQ"].Value = 0;
                }
                // Actual stock is ERP stock minus demand, and the gap is that minus the minimum.
                // For example, ERP 100, demand 30.5 and minimum 20 give 69.5 and 49.5. A negative
                // gap means stock is below the minimum.
                this.dgvQTY.Rows[j].Cells["QTY"].Value = Convert.ToDecimal(this.dgvQTY.Rows[j].Cells["ERPQTY"].Value) - Convert.ToDecimal(this.dgvQTY.Rows[j].Cells["QTY_XQ"].Value);
                this.dgvQTY.Rows[j].Cells["DiffMinQTY"].Value = Convert.ToDecimal(this.dgvQTY.Rows[j].Cells["QTY"].Value) - Convert.ToDecimal(this.dgvQTY.Rows[j].Cells["MinQTY"].Value);
            }
            // BomBom adds to existing entries, so emptying the dictionary keeps the next build
            // from stacking onto this one.
            huos.Clear();
        }

        /// <summary>
        /// Reads one BOM level per call and recurses into sub-BOMs until it reaches plain
        /// components, adding each component's demand into huos.
        /// </summary>
        public void BomBom(string bom_code, decimal num)
        {
            string strSQLhp = string.Format("SELECT B.ITM,B.PRD_NO,B.ID_NO,A.QTY hQTY,ISnull(B.QTY/B.QTY_BAS,0) bQTY," +
                "(1+ISNULL(B.LOS_RTO,0)/100) LOS_RTO,B.NAME pName,B.WH_NO FROM MF_BOM A,TF_BOM B WHERE A.BOM_NO=B.BOM_NO AND B.BOM_NO ='{0}'", bom_code);
            SqlConnection conn = new SqlConnection(MyFun.dbConnStr);
            List<Bom> hp = conn.Query<Bom>(strSQLhp).ToList();
            conn.Close();

            foreach (var item in hp)
            {
                decimal returnNum = 0;
                // Quantity per line = parent quantity × (line QTY / QTY_BAS) / header QTY × (1 +
                // loss %/100). For example, 10 × 2 / 4 × 1.05 = 5.25. A header QTY of zero throws
                // DivideByZeroException.
                var l = num * item.bQTY / item.hQTY * item.LOS_RTO;
                // A line in a warehouse outside whs still feeds its full quantity into its
                // sub-BOM, but it adds nothing itself.
                if (whs.Contains(item.WH_NO))
                {
                    returnNum = l * 1;
                }
                else
                {
                    returnNum = l * 0;
                }

                if (string.IsNullOrEmpty(item.ID_NO))
                {
                    if (!huos.ContainsKey(item.PRD_NO))
                    {
                        huos.Add(item.PRD_NO, returnNum);
                    }
                    else
                    {
                        huos[item.PRD_NO] += returnNum;
                    }
                }
                else
                {
                    // A line with ID_NO is a sub-BOM, and ID_NO is used directly as its BOM
                    // number. The recursion ends only when every branch reaches lines without
                    // ID_NO.
                    BomBom(item.ID_NO, l);
                }

            }
        }

        /// <summary>
        /// Same expansion as BomBom, but it adds into MyFun.inResult_ and records each component's
        /// name. The first line seen for a code supplies the name.
        /// </summary>
        public void BomBomIn(string bom_code, decimal num)
        {
            string strSQLhp = string.Format("SELECT B.ITM,B.PRD_NO,B.ID_NO,A.QTY hQTY,ISnull(B.QTY/B.QTY_BAS,0) bQTY," +
                "(1+ISNULL(B.LOS_RTO,0)/100) LOS_RTO,B.NAME pName,B.WH_NO FROM MF_BOM A,TF_BOM B WHERE A.BOM_NO=B.BOM_NO AND B.BOM_NO ='{0}'", bom_code);
            SqlConnection conn = new SqlConnection(MyFun.dbConnStr);
            List<Bom> hp = conn.Query<Bom>(strSQLhp).ToList();
            conn.Close();
            // The list is created on first use. btnInJS empties it, but never sets it back to
            // null, after each calculation.
            if (MyFun.inResult_ == null) MyFun.inResult_ = new List<InResult>();
            foreach (var item in hp)
            {
                decimal returnNum = 0;
                var l = num * item.bQTY / item.hQTY * item.LOS_RTO;
                if (whs.Contains(item.WH_NO))
                {
                    returnNum = l * 1;
                }
                else
                {
                    returnNum = l * 0;
                }

                if (string.IsNullOrEmpty(item.ID_NO))
                {
                    //cal result
                    if (!MyFun.inResult_.Exists(t => t.code == item.PRD_NO))
                    {
                        InResult temp = new InResult
                        {
                            code = item.PRD_NO,
                            name = item.pName,
                            tolQTY = returnNum
                        };
                        MyFun.inResult_.Add(temp);
                    }
                    else
                    {
                        // Finds the existing entry for this code and adds to its total, so a
                        // component reached through several BOMs ends up as one row.
                        int index = MyFun.inResult_.FindIndex(t => t.code == item.PRD_NO);
                        MyFun.inResult_[index].tolQTY += returnNum;
                    }
                }
                else
                {
                    BomBomIn(item.ID_NO, l);
                }

            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Searching needs the rows built by btnShowData.
            if (this.dgvQTY.Rows.Count == 0)
            {
                MessageBoxEx.Show("请先制表！！");
                this.dgvQTY.CurrentCell = null;
                return;
            }
            string strFind = this.txtCode_B.Text.Trim();
            int foundRow = -1;
            try
            {
                for (int i = 0; i < this.dgvQTY.RowCount; i++)
                {
                    string strCode = this.dgvQTY.Rows[i].Cells["PRD_Code"].Value.ToString();
                    // Matches whole codes exactly and case-sensitively. The first matching row
                    // wins, and selecting its cell scrolls the grid to it.
                    if (string.Equals(strCode, strFind))
                    {
                        foundRow = i;
                        break;
                    }
                }
                if (foundRow != -1)
                {
                    this.dgvQTY.CurrentCell = this.dgvQTY.Rows[foundRow].Cells["PRD_Code"];
                }
                else
                {
                    MessageBoxEx.Show("没有找到该编号的项目！！");
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("没有找到该编号的项目！！" + ex.Message);
            }
        }

        private void btnSplit_Click(object sender, EventArgs e)
        {
            // The button's own text holds the toggle state, so both literals below must match the
            // text set in InitializeComponent.
            string strSplit = this.btnSplit.Text.Trim();
            if (string.Equals(strSplit, "收缩左边栏目"))
            {
                this.btnSplit.Text = "展开左边栏目";
                this.splitContainer1.Panel1Collapsed = true;
            }
            else
            {
                this.btnSplit.Text = "收缩左边栏目";
                this.splitContainer1.Panel1Collapsed = false;
            }
        }


        private void btnRead_Click(object sender, EventArgs e)
        {
           
            DateTime dtBeg = this.dtpStart.Value.Date;
            DateTime dtEnd = this.dtpEnd.Value.Date;
            // Only the date parts are compared and passed, and the query includes both the first
            // and the last day.
            if (dtBeg > dtEnd)
            {
                MessageBox.Show("开始日期不能大于截止日期！！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // The Chinese column aliases must match the property names of InList, because
                // btnInJS reads the 编号 and 数量 properties.
                string strSQL = @"SELECT b.prd_no as 编号,c.NAME as 名称,c.PK2_UT as 单位,sum(b.qty) as 数量  FROM mf_ij a,tf_ij b,prdt c 
WHERE b.prd_no=c.prd_no and  a.ij_no=b.ij_no and a.IJ_DD>=@bd and a.ij_dd<=@ed and b.qty>0 and b.wh='" + prdt1_wh + "' and a.BIL_TYPE='19' GROUP BY b.prd_no,c.NAME,c.PK2_UT";

                using (SqlConnection conn = new SqlConnection(MyFun.dbConnStr))
                {
                    DynamicParameters param = new DynamicParameters();
                    param.Add("@bd", dtBeg);
                    param.Add("@ed", dtEnd);
                    conn.Open();
                    var temp = conn.Query<InList>(strSQL, param).ToList();
                    dgvIJList.DataSource = temp;
                    // btnInJS reads this shared list, so a calculation uses whatever btnRead
                    // loaded last.
                    MyFun.inList_ = temp;
                }
            }
        }

        private void btnInJS_Click(object sender, EventArgs e)
        {
            //计算各个原料的用量
            if (dgvIJList.Rows.Count <= 0)
            {
                MessageBox.Show("成品加工入库数不能为空！！");
            }
            else
            {
                this.dgvResult.Rows.Clear();
                // Expands each received item's BOM with its received quantity. The BOM number is
                // again the code followed by "->".
                for (int i = 0; i < MyFun.inList_.Count; i++)
                {
                    BomBomIn(MyFun.inList_[i].编号 + "->", MyFun.inList_[i].数量);
                }
                // Rows are shown sorted by code. The unit column (index 2) is left empty.
                var results = MyFun.inResult_.OrderBy(s => s.code).ToList();
                for (int i = 0; i < MyFun.inResult_.Count; i++)
                {
                    int index = this.dgvResult.Rows.Add();
                    this.dgvResult.Rows[index].Cells[0].Value = results[i].code;
                    this.dgvResult.Rows[index].Cells[1].Value = results[i].name;
                    this.dgvResult.Rows[index].Cells[3].Value = results[i].tolQTY.ToString("0.##");
                }
                // Emptying the shared list makes the next calculation start from zero instead of
                // adding onto this result.
                MyFun.inResult_.Clear();
                results.Clear();
            }
        }

        private void btn_CKMake_Click(object sender, EventArgs e)
        {
            DateTime p3dtBeg = this.p3dtpStart.Value.Date;
            DateTime p3dtEnd = this.p3DtpEnd.Value.Date;
            this.ckDgv.Rows.Clear();

            #region first get user data
            if (USR == null)
            {
                String usr_sql = "SELECT USR,NAME FROM PSWD WHERE COMPNO='WW04'";
                string CPath = Application.StartupPath + @"\Config.ini";
                // When there is no usr_pwd key, the default falls back to the main pwd key, and
                // the result is decrypted either way.
                string usr_pwd = MyFun.Decrypt(MyFun.ReadInI("config", "usr_pwd", MyFun.ReadInI("config", "pwd", "", CPath), CPath));
                String f_conn = new SqlConnectionStringBuilder { DataSource = MyFun.ReadInI("config", "usr_ip", "192.168.1.98", CPath), InitialCatalog = "TbrSystem", UserID = "sa", Password = usr_pwd, ConnectTimeout = 5 }.ConnectionString;
                using (SqlConnection connection = new SqlConnection(f_conn))
                {
                    USR = connection.Query<USER>(usr_sql).ToList();
                }
            }
            #endregion

            // Keeps only lines where QTY differs from QTY_PS or QTY_PS is null, within the
            // inclusive date range.
            String strSQL = "SELECT A.CK_DD,A.CK_NO,A.USR,B.PRD_NO,B.PRD_NAME,B.WH,B.QTY,B.QTY_PS FROM MF_CK A,TF_CK B WHERE A.CK_NO=B.CK_NO AND (B.QTY<>B.QTY_PS or B.QTY_PS IS NULL) and a.ck_dd>=@bd and a.ck_dd<=@ed ";
            // The cbWH indexes follow the order of its items. The fourth item adds no warehouse
            // filter.
            if (this.cbWH.SelectedIndex == 0)
            {
                strSQL += " and b.wh='2680'";
            }
            else if (this.cbWH.SelectedIndex == 1)
            {
                strSQL += " and b.wh='2880'";
            }
            else if (this.cbWH.SelectedIndex == 2)
            {
                strSQL += " and b.wh='02'";
            }
            // The product filter goes into both the SQL and the parameters under the same
            // condition, so the two checks must change together.
            if (this.p3_txt_Code.Text != "")
            {
                strSQL += " and b.prd_no=@prd_no";
            }
            strSQL += " ORDER BY A.CK_DD";

            List<CK> ck = null;
            using (SqlConnection conn = new SqlConnection(MyFun.dbConnStr))
            {
                var param = new DynamicParameters();
                param.Add("@bd", p3dtBeg);
                param.Add("@ed", p3dtEnd);
                if (this.p3_txt_Code.Text != "")
                {
                    param.Add("@prd_no", p3_txt_Code.Text);
                }
                ck = conn.Query<CK>(strSQL, param).ToList();
            }
            foreach (var item in ck)
            {

                // A creator missing from the cached USR list shows placeholder text instead of a
                // name.
                int index = USR.FindIndex(u => u.USR == item.USR);
                int m = this.ckDgv.Rows.Add();
                this.ckDgv.Rows[m].Cells[0].Value = item.CK_DD.ToString("yyyy-MM-dd");
                this.ckDgv.Rows[m].Cells[1].Value = item.CK_NO;
               
                if (index==-1)
                {
                    this.ckDgv.Rows[m].Cells[2].Value ="失踪人员";
                }
                else
                {
                    this.ckDgv.Rows[m].Cells[2].Value = USR[index].Name;
                }
                this.ckDgv.Rows[m].Cells[3].Value = item.PRD_NO;
                this.ckDgv.Rows[m].Cells[4].Value = item.PRD_NAME;
                this.ckDgv.Rows[m].Cells[5].Value = item.QTY.ToString("0.##");
                this.ckDgv.Rows[m].Cells[6].Value = item.QTY_PS.ToString("0.##");
                // Known warehouse codes are mapped to labels. Any other code gets the third label.
                if (item.WH == "2680")
                {
                    this.ckDgv.Rows[m].Cells[7].Value = "汶乐仓";
                }
                else if (item.WH == "2880")
                {
                    this.ckDgv.Rows[m].Cells[7].Value = "立强仓";
                }
                else
                {
                    this.ckDgv.Rows[m].Cells[7].Value = "威威仓";
                }
            }
        }


        private void oemCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads both warehouse codes from the section named after the chosen OEM. The grids
            // stay as they are until the next build.
            wh = MyFun.ReadInI(oemCB.SelectedItem.ToString(), "wh", "", Application.StartupPath + "\\Config.ini");
            prdt1_wh = MyFun.ReadInI(oemCB.SelectedItem.ToString(), "prdt1_wh", "", Application.StartupPath + "\\Config.ini");
            
            Debug.WriteLine(wh);
        }


        private void btn_tpdz_export_Click(object sender, EventArgs e)
        {
            // Needs rows on screen and the list from the last build. MyFun.OutputExcel writes mod,
            // not the grid cells.
            if (this.tpdzDgv.Rows.Count <= 0 || mod == null)
            {
                System.Windows.Forms.MessageBox.Show("导出失败！内容为空或没有制表。", "导出失败", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.DefaultExt = "xls";
                saveFileDialog.Filter = "Excel文件|*.xls";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (MyFun.OutputExcel(saveFileDialog.FileName, mod))
                    {
                        System.Windows.Forms.MessageBox.Show("导出成功！！");
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("导出失败！！");
                    }
                }
            }
        }



        private void btn_tpdz_MakeTab_Click(object sender, EventArgs e)
        {
            // Empties the previous list, which the query below then replaces.
            if(mod!=null) 
                mod.Clear();
            DateTime dateTime = this.tpdzDtp.Value.Date;
            string strSQL = @"SELECT B.PRD_NO AS PRD_NO,C.NAME,SUM(B.QTY) AS QTY,D.UP,SUM(D.AMT) AS AMTN  
FROM MF_IJ A,TF_IJ B,PRDT C,TF_IJ_Z D  WHERE  B.ITM=D.ITM AND A.IJ_NO=D.IJ_NO AND B.PRD_NO=C.PRD_NO AND A.IJ_NO=B.IJ_NO AND A.BIL_TYPE='19' and A.IJ_DD>=@begDate and A.IJ_DD<=@endDate 
AND B.WH='2680' and A.CHK_MAN IS NOT NULL " +
                    "GROUP BY B.PRD_NO,C.NAME,D.UP ORDER BY B.PRD_NO";

            // Expands the picked month to its first and last day. Any day in February of a
            // non-leap year gives February 1 to February 28.
            DateTime dt1 = new DateTime(dateTime.Year, dateTime.Month, 1);
            DateTime dt2 = dt1.AddMonths(1).AddDays(-1d);

            DynamicParameters param = new DynamicParameters();
            param.Add("@begDate", dt1);
            param.Add("@endDate", dt2);
            using (SqlConnection conn = new SqlConnection(MyFun.dbConnStr))
            {
                mod = conn.Query<tpdzDgvModel>(strSQL, param).ToList();
            }
            this.tpdzDgv.Rows.Clear();
            decimal amount = 0;
            foreach (var item in mod)
            {
                int index = this.tpdzDgv.Rows.Add();
                this.tpdzDgv.Rows[index].Cells[0].Value = item.PRD_NO;
                this.tpdzDgv.Rows[index].Cells[1].Value = item.NAME;
                this.tpdzDgv.Rows[index].Cells[2].Value = item.QTY.ToString("0.##");
                this.tpdzDgv.Rows[index].Cells[3].Value = item.UP.ToString("0.##");
                this.tpdzDgv.Rows[index].Cells[4].Value = item.AMTN.ToString("0.##");
                // The total adds each row's unrounded AMTN. Only the display is rounded to two
                // decimals.
                amount += item.AMTN;
            }
            this.tpdzSum.Text = amount.ToString("0.##");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four tab pages and the toolbar. SelectedIndex 3 opens the form on the
        /// statement tab. btnShowData addresses the dgvQTY and dgvHP cells by column Name, while
        /// ckDgv, dgvResult and tpdzDgv are addressed by position, so column order matters there.
        /// The order of the cbType and cbWH items must match the index checks in their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.frm_tc = new CCWin.SkinControl.SkinTabControl();
            this.tp1 = new CCWin.SkinControl.SkinTabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvHP = new CCWin.SkinControl.SkinDataGridView();
            this.WLCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WLName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WLUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WLQTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvQTY = new CCWin.SkinControl.SkinDataGridView();
            this.PRD_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRD_Name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UNIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERPQTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QTY_XQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinQTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiffMinQTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSplit = new CCWin.SkinControl.SkinButton();
            this.btnSearch = new CCWin.SkinControl.SkinButton();
            this.btnShowData = new CCWin.SkinControl.SkinButton();
            this.lbCode = new CCWin.SkinControl.SkinLabel();
            this.lbType = new CCWin.SkinControl.SkinLabel();
            this.txtCode_B = new System.Windows.Forms.TextBox();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.tp2 = new CCWin.SkinControl.SkinTabPage();
            this.tp2gbbody = new System.Windows.Forms.GroupBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dgvIJList = new System.Windows.Forms.DataGridView();
            this.dgvResult = new System.Windows.Forms.DataGridView();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prd_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ijqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp2gb_top = new System.Windows.Forms.GroupBox();
            this.btnInJS = new CCWin.SkinControl.SkinButton();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.btnRead = new CCWin.SkinControl.SkinButton();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.skinTabPage1 = new CCWin.SkinControl.SkinTabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ckDgv = new System.Windows.Forms.DataGridView();
            this.p3DD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CKNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CKUSR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CKPRD_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CKName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CKQTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CKQTYPS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tc3gb_Top = new System.Windows.Forms.GroupBox();
            this.skinLabel6 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.p3DtpEnd = new System.Windows.Forms.DateTimePicker();
            this.p3dtpStart = new System.Windows.Forms.DateTimePicker();
            this.btn_CKMake = new CCWin.SkinControl.SkinButton();
            this.p3_txt_Code = new CCWin.SkinControl.SkinTextBox();
            this.cbWH = new System.Windows.Forms.ComboBox();
            this.tpdz = new CCWin.SkinControl.SkinTabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tpdzDgv = new System.Windows.Forms.DataGridView();
            this.tpdz_PRD_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpdz_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpdz_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpdz_UP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpdz_AMTN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btn_tpdz_export = new CCWin.SkinControl.SkinButton();
            this.btn_tpdz_MakeTab = new CCWin.SkinControl.SkinButton();
            this.tpdzSum = new System.Windows.Forms.Label();
            this.tpdzSumTip = new System.Windows.Forms.Label();
            this.tpdzDtp = new System.Windows.Forms.DateTimePicker();
            this.skinToolStrip1 = new CCWin.SkinControl.SkinToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.oemCB = new System.Windows.Forms.ToolStripComboBox();
            this.frm_tc.SuspendLayout();
            this.tp1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQTY)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tp2.SuspendLayout();
            this.tp2gbbody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIJList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.tp2gb_top.SuspendLayout();
            this.skinTabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckDgv)).BeginInit();
            this.tc3gb_Top.SuspendLayout();
            this.tpdz.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpdzDgv)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.skinToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // frm_tc
            // 
            this.frm_tc.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.frm_tc.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.frm_tc.Controls.Add(this.tp1);
            this.frm_tc.Controls.Add(this.tp2);
            this.frm_tc.Controls.Add(this.skinTabPage1);
            this.frm_tc.Controls.Add(this.tpdz);
            this.frm_tc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frm_tc.HeadBack = null;
            this.frm_tc.ImgTxtOffset = new System.Drawing.Point(0, 0);
            this.frm_tc.ItemSize = new System.Drawing.Size(70, 36);
            this.frm_tc.Location = new System.Drawing.Point(4, 75);
            this.frm_tc.Name = "frm_tc";
            this.frm_tc.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("frm_tc.PageArrowDown")));
            this.frm_tc.PageArrowHover = ((System.Drawing.Image)(resources.GetObject("frm_tc.PageArrowHover")));
            this.frm_tc.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("frm_tc.PageCloseHover")));
            this.frm_tc.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("frm_tc.PageCloseNormal")));
            this.frm_tc.PageDown = ((System.Drawing.Image)(resources.GetObject("frm_tc.PageDown")));
            this.frm_tc.PageHover = ((System.Drawing.Image)(resources.GetObject("frm_tc.PageHover")));
            this.frm_tc.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Left;
            this.frm_tc.PageNorml = null;
            this.frm_tc.SelectedIndex = 3;
            this.frm_tc.Size = new System.Drawing.Size(1072, 706);
            this.frm_tc.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.frm_tc.TabIndex = 2;
            this.frm_tc.TabStop = false;
            // 
            // tp1
            // 
            this.tp1.BackColor = System.Drawing.Color.White;
            this.tp1.Controls.Add(this.groupBox2);
            this.tp1.Controls.Add(this.groupBox1);
            this.tp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tp1.Location = new System.Drawing.Point(0, 36);
            this.tp1.Name = "tp1";
            this.tp1.Size = new System.Drawing.Size(1072, 670);
            this.tp1.TabIndex = 0;
            this.tp1.TabItemImage = null;
            this.tp1.Text = "汶乐库存";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.splitContainer1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 100);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1072, 570);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 35);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.dgvHP);
            this.splitContainer1.Panel2.Controls.Add(this.dgvQTY);
            this.splitContainer1.Size = new System.Drawing.Size(1066, 532);
            this.splitContainer1.SplitterDistance = 337;
            this.splitContainer1.TabIndex = 0;
            // 
            // dgvHP
            // 
            this.dgvHP.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.dgvHP.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHP.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvHP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvHP.ColumnFont = null;
            this.dgvHP.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvHP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.WLCode,
            this.WLName,
            this.WLUnit,
            this.WLQTY});
            this.dgvHP.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(188)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHP.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvHP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHP.EnableHeadersVisualStyles = false;
            this.dgvHP.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dgvHP.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvHP.HeadFont = new System.Drawing.Font("微软雅黑", 10F);
            this.dgvHP.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvHP.Location = new System.Drawing.Point(0, 0);
            this.dgvHP.Name = "dgvHP";
            this.dgvHP.ReadOnly = true;
            this.dgvHP.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvHP.RowHeadersWidth = 62;
            this.dgvHP.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvHP.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvHP.RowTemplate.Height = 23;
            this.dgvHP.Size = new System.Drawing.Size(337, 532);
            this.dgvHP.TabIndex = 0;
            this.dgvHP.TitleBack = null;
            this.dgvHP.TitleBackColorBegin = System.Drawing.Color.White;
            this.dgvHP.TitleBackColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(196)))), ((int)(((byte)(242)))));
            // 
            // WLCode
            // 
            this.WLCode.HeaderText = "未提货品编号";
            this.WLCode.MinimumWidth = 8;
            this.WLCode.Name = "WLCode";
            this.WLCode.ReadOnly = true;
            this.WLCode.Width = 80;
            // 
            // WLName
            // 
            this.WLName.HeaderText = "货品名称";
            this.WLName.MinimumWidth = 8;
            this.WLName.Name = "WLName";
            this.WLName.ReadOnly = true;
            this.WLName.Width = 180;
            // 
            // WLUnit
            // 
            this.WLUnit.HeaderText = "单位";
            this.WLUnit.MinimumWidth = 8;
            this.WLUnit.Name = "WLUnit";
            this.WLUnit.ReadOnly = true;
            this.WLUnit.Width = 35;
            // 
            // WLQTY
            // 
            this.WLQTY.HeaderText = "未提的数量";
            this.WLQTY.MinimumWidth = 8;
            this.WLQTY.Name = "WLQTY";
            this.WLQTY.ReadOnly = true;
            this.WLQTY.Width = 80;
            // 
            // dgvQTY
            // 
            this.dgvQTY.AllowUserToAddRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.dgvQTY.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvQTY.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvQTY.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvQTY.ColumnFont = null;
            this.dgvQTY.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvQTY.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvQTY.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvQTY.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PRD_Code,
            this.PRD_Name2,
            this.UNIT,
            this.ERPQTY,
            this.QTY_XQ,
            this.QTY,
            this.MinQTY,
            this.DiffMinQTY});
            this.dgvQTY.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(188)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvQTY.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvQTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvQTY.EnableHeadersVisualStyles = false;
            this.dgvQTY.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dgvQTY.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvQTY.HeadFont = new System.Drawing.Font("微软雅黑", 10F);
            this.dgvQTY.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvQTY.Location = new System.Drawing.Point(0, 0);
            this.dgvQTY.MultiSelect = false;
            this.dgvQTY.Name = "dgvQTY";
            this.dgvQTY.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvQTY.RowHeadersWidth = 62;
            this.dgvQTY.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvQTY.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvQTY.RowTemplate.Height = 23;
            this.dgvQTY.Size = new System.Drawing.Size(725, 532);
            this.dgvQTY.TabIndex = 2;
            this.dgvQTY.TitleBack = null;
            this.dgvQTY.TitleBackColorBegin = System.Drawing.Color.White;
            this.dgvQTY.TitleBackColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(196)))), ((int)(((byte)(242)))));
            // 
            // PRD_Code
            // 
            this.PRD_Code.HeaderText = "编号";
            this.PRD_Code.MinimumWidth = 8;
            this.PRD_Code.Name = "PRD_Code";
            this.PRD_Code.ReadOnly = true;
            this.PRD_Code.Width = 150;
            // 
            // PRD_Name2
            // 
            this.PRD_Name2.HeaderText = "名称";
            this.PRD_Name2.MinimumWidth = 8;
            this.PRD_Name2.Name = "PRD_Name2";
            this.PRD_Name2.ReadOnly = true;
            this.PRD_Name2.Width = 250;
            // 
            // UNIT
            // 
            this.UNIT.HeaderText = "单位";
            this.UNIT.MinimumWidth = 8;
            this.UNIT.Name = "UNIT";
            this.UNIT.ReadOnly = true;
            this.UNIT.Width = 150;
            // 
            // ERPQTY
            // 
            this.ERPQTY.HeaderText = "ERP存量";
            this.ERPQTY.MinimumWidth = 8;
            this.ERPQTY.Name = "ERPQTY";
            this.ERPQTY.Width = 150;
            // 
            // QTY_XQ
            // 
            this.QTY_XQ.HeaderText = "未提的货所需数量";
            this.QTY_XQ.MinimumWidth = 8;
            this.QTY_XQ.Name = "QTY_XQ";
            this.QTY_XQ.ReadOnly = true;
            this.QTY_XQ.Width = 150;
            // 
            // QTY
            // 
            this.QTY.HeaderText = "汶乐实际存量";
            this.QTY.MinimumWidth = 8;
            this.QTY.Name = "QTY";
            this.QTY.ReadOnly = true;
            this.QTY.Width = 150;
            // 
            // MinQTY
            // 
            this.MinQTY.HeaderText = "库存下限";
            this.MinQTY.MinimumWidth = 8;
            this.MinQTY.Name = "MinQTY";
            this.MinQTY.Width = 150;
            // 
            // DiffMinQTY
            // 
            this.DiffMinQTY.HeaderText = "与库存下限差距";
            this.DiffMinQTY.MinimumWidth = 8;
            this.DiffMinQTY.Name = "DiffMinQTY";
            this.DiffMinQTY.Width = 150;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSplit);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.btnShowData);
            this.groupBox1.Controls.Add(this.lbCode);
            this.groupBox1.Controls.Add(this.lbType);
            this.groupBox1.Controls.Add(this.txtCode_B);
            this.groupBox1.Controls.Add(this.cbType);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1072, 100);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // btnSplit
            // 
            this.btnSplit.BackColor = System.Drawing.Color.Transparent;
            this.btnSplit.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnSplit.DownBack = null;
            this.btnSplit.Location = new System.Drawing.Point(6, 69);
            this.btnSplit.MouseBack = null;
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.NormlBack = null;
            this.btnSplit.Radius = 15;
            this.btnSplit.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnSplit.Size = new System.Drawing.Size(93, 25);
            this.btnSplit.TabIndex = 8;
            this.btnSplit.Text = "收缩左边栏目";
            this.btnSplit.UseVisualStyleBackColor = false;
            this.btnSplit.Click += new System.EventHandler(this.btnSplit_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnSearch.DownBack = null;
            this.btnSearch.Location = new System.Drawing.Point(583, 58);
            this.btnSearch.MouseBack = null;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NormlBack = null;
            this.btnSearch.Radius = 15;
            this.btnSearch.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnSearch.Size = new System.Drawing.Size(133, 36);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "查找";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnShowData
            // 
            this.btnShowData.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnShowData.BackColor = System.Drawing.Color.Transparent;
            this.btnShowData.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnShowData.DownBack = null;
            this.btnShowData.Location = new System.Drawing.Point(345, 58);
            this.btnShowData.MouseBack = null;
            this.btnShowData.Name = "btnShowData";
            this.btnShowData.NormlBack = null;
            this.btnShowData.Radius = 15;
            this.btnShowData.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnShowData.Size = new System.Drawing.Size(133, 36);
            this.btnShowData.TabIndex = 6;
            this.btnShowData.Text = "制表";
            this.btnShowData.UseVisualStyleBackColor = false;
            this.btnShowData.Click += new System.EventHandler(this.btnShowData_Click);
            // 
            // lbCode
            // 
            this.lbCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbCode.AutoSize = true;
            this.lbCode.BackColor = System.Drawing.Color.Transparent;
            this.lbCode.BorderColor = System.Drawing.Color.White;
            this.lbCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCode.Location = new System.Drawing.Point(539, 24);
            this.lbCode.Name = "lbCode";
            this.lbCode.Size = new System.Drawing.Size(46, 24);
            this.lbCode.TabIndex = 4;
            this.lbCode.Text = "编号";
            // 
            // lbType
            // 
            this.lbType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbType.AutoSize = true;
            this.lbType.BackColor = System.Drawing.Color.Transparent;
            this.lbType.BorderColor = System.Drawing.Color.White;
            this.lbType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbType.Location = new System.Drawing.Point(307, 24);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(46, 24);
            this.lbType.TabIndex = 3;
            this.lbType.Text = "类别";
            // 
            // txtCode_B
            // 
            this.txtCode_B.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCode_B.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCode_B.Location = new System.Drawing.Point(586, 21);
            this.txtCode_B.MaxLength = 8;
            this.txtCode_B.Name = "txtCode_B";
            this.txtCode_B.Size = new System.Drawing.Size(130, 31);
            this.txtCode_B.TabIndex = 1;
            // 
            // cbType
            // 
            this.cbType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cbType.FormattingEnabled = true;
            this.cbType.Items.AddRange(new object[] {
            "原料",
            "包材",
            "全部"});
            this.cbType.Location = new System.Drawing.Point(345, 21);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(148, 32);
            this.cbType.TabIndex = 0;
            // 
            // tp2
            // 
            this.tp2.BackColor = System.Drawing.Color.White;
            this.tp2.Controls.Add(this.tp2gbbody);
            this.tp2.Controls.Add(this.tp2gb_top);
            this.tp2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tp2.Location = new System.Drawing.Point(0, 36);
            this.tp2.Name = "tp2";
            this.tp2.Size = new System.Drawing.Size(1072, 670);
            this.tp2.TabIndex = 1;
            this.tp2.TabItemImage = null;
            this.tp2.Text = "生产入库原料计算";
            // 
            // tp2gbbody
            // 
            this.tp2gbbody.Controls.Add(this.splitContainer2);
            this.tp2gbbody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tp2gbbody.Location = new System.Drawing.Point(0, 117);
            this.tp2gbbody.Name = "tp2gbbody";
            this.tp2gbbody.Size = new System.Drawing.Size(1072, 553);
            this.tp2gbbody.TabIndex = 1;
            this.tp2gbbody.TabStop = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 35);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.dgvIJList);
            this.splitContainer2.Panel2.Controls.Add(this.dgvResult);
            this.splitContainer2.Size = new System.Drawing.Size(1066, 515);
            this.splitContainer2.SplitterDistance = 456;
            this.splitContainer2.TabIndex = 0;
            // 
            // dgvIJList
            // 
            this.dgvIJList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvIJList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIJList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIJList.Location = new System.Drawing.Point(0, 0);
            this.dgvIJList.Name = "dgvIJList";
            this.dgvIJList.ReadOnly = true;
            this.dgvIJList.RowHeadersWidth = 62;
            this.dgvIJList.RowTemplate.Height = 23;
            this.dgvIJList.Size = new System.Drawing.Size(456, 515);
            this.dgvIJList.TabIndex = 0;
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code,
            this.prd_name,
            this.ut,
            this.ijqty});
            this.dgvResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResult.Location = new System.Drawing.Point(0, 0);
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.ReadOnly = true;
            this.dgvResult.RowHeadersWidth = 62;
            this.dgvResult.RowTemplate.Height = 23;
            this.dgvResult.Size = new System.Drawing.Size(606, 515);
            this.dgvResult.TabIndex = 0;
            // 
            // code
            // 
            this.code.HeaderText = "编号";
            this.code.MaxInputLength = 20;
            this.code.MinimumWidth = 8;
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Width = 150;
            // 
            // prd_name
            // 
            this.prd_name.HeaderText = "名称";
            this.prd_name.MinimumWidth = 200;
            this.prd_name.Name = "prd_name";
            this.prd_name.ReadOnly = true;
            this.prd_name.Width = 350;
            // 
            // ut
            // 
            this.ut.HeaderText = "单位";
            this.ut.MaxInputLength = 20;
            this.ut.MinimumWidth = 8;
            this.ut.Name = "ut";
            this.ut.ReadOnly = true;
            this.ut.Width = 150;
            // 
            // ijqty
            // 
            this.ijqty.HeaderText = "用量";
            this.ijqty.MaxInputLength = 30;
            this.ijqty.MinimumWidth = 8;
            this.ijqty.Name = "ijqty";
            this.ijqty.ReadOnly = true;
            this.ijqty.Width = 150;
            // 
            // tp2gb_top
            // 
            this.tp2gb_top.Controls.Add(this.btnInJS);
            this.tp2gb_top.Controls.Add(this.skinLabel2);
            this.tp2gb_top.Controls.Add(this.skinLabel1);
            this.tp2gb_top.Controls.Add(this.btnRead);
            this.tp2gb_top.Controls.Add(this.dtpEnd);
            this.tp2gb_top.Controls.Add(this.dtpStart);
            this.tp2gb_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.tp2gb_top.Location = new System.Drawing.Point(0, 0);
            this.tp2gb_top.Name = "tp2gb_top";
            this.tp2gb_top.Size = new System.Drawing.Size(1072, 117);
            this.tp2gb_top.TabIndex = 0;
            this.tp2gb_top.TabStop = false;
            // 
            // btnInJS
            // 
            this.btnInJS.BackColor = System.Drawing.Color.Transparent;
            this.btnInJS.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnInJS.DownBack = null;
            this.btnInJS.Location = new System.Drawing.Point(510, 25);
            this.btnInJS.MouseBack = null;
            this.btnInJS.Name = "btnInJS";
            this.btnInJS.NormlBack = null;
            this.btnInJS.Size = new System.Drawing.Size(132, 86);
            this.btnInJS.TabIndex = 5;
            this.btnInJS.Text = "计算";
            this.btnInJS.UseVisualStyleBackColor = false;
            this.btnInJS.Click += new System.EventHandler(this.btnInJS_Click);
            // 
            // skinLabel2
            // 
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.skinLabel2.Location = new System.Drawing.Point(13, 88);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(110, 31);
            this.skinLabel2.TabIndex = 4;
            this.skinLabel2.Text = "截止日期";
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.skinLabel1.Location = new System.Drawing.Point(15, 28);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(110, 31);
            this.skinLabel1.TabIndex = 3;
            this.skinLabel1.Text = "开始日期";
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.Transparent;
            this.btnRead.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnRead.DownBack = null;
            this.btnRead.Location = new System.Drawing.Point(309, 25);
            this.btnRead.MouseBack = null;
            this.btnRead.Name = "btnRead";
            this.btnRead.NormlBack = null;
            this.btnRead.Size = new System.Drawing.Size(132, 86);
            this.btnRead.TabIndex = 2;
            this.btnRead.Text = "获取期间生产入库的货品数量";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(93, 82);
            this.dtpEnd.MaxDate = new System.DateTime(2030, 12, 31, 0, 0, 0, 0);
            this.dtpEnd.MinDate = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(149, 39);
            this.dtpEnd.TabIndex = 1;
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(93, 25);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(149, 39);
            this.dtpStart.TabIndex = 0;
            // 
            // skinTabPage1
            // 
            this.skinTabPage1.BackColor = System.Drawing.Color.White;
            this.skinTabPage1.Controls.Add(this.groupBox3);
            this.skinTabPage1.Controls.Add(this.tc3gb_Top);
            this.skinTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage1.Location = new System.Drawing.Point(0, 36);
            this.skinTabPage1.Name = "skinTabPage1";
            this.skinTabPage1.Size = new System.Drawing.Size(1072, 670);
            this.skinTabPage1.TabIndex = 2;
            this.skinTabPage1.TabItemImage = null;
            this.skinTabPage1.Text = "备货情况";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ckDgv);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 100);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1072, 570);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // ckDgv
            // 
            this.ckDgv.AllowUserToAddRows = false;
            this.ckDgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.ckDgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ckDgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.p3DD,
            this.CKNO,
            this.CKUSR,
            this.CKPRD_NO,
            this.CKName,
            this.CKQTY,
            this.CKQTYPS,
            this.WH});
            this.ckDgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckDgv.Location = new System.Drawing.Point(3, 35);
            this.ckDgv.Name = "ckDgv";
            this.ckDgv.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ckDgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.ckDgv.RowHeadersWidth = 62;
            this.ckDgv.RowTemplate.Height = 23;
            this.ckDgv.Size = new System.Drawing.Size(1066, 532);
            this.ckDgv.TabIndex = 0;
            // 
            // p3DD
            // 
            this.p3DD.HeaderText = "日期";
            this.p3DD.MinimumWidth = 8;
            this.p3DD.Name = "p3DD";
            this.p3DD.ReadOnly = true;
            this.p3DD.Width = 98;
            // 
            // CKNO
            // 
            this.CKNO.HeaderText = "备货单号";
            this.CKNO.MinimumWidth = 8;
            this.CKNO.Name = "CKNO";
            this.CKNO.ReadOnly = true;
            this.CKNO.Width = 146;
            // 
            // CKUSR
            // 
            this.CKUSR.HeaderText = "备货人";
            this.CKUSR.MinimumWidth = 8;
            this.CKUSR.Name = "CKUSR";
            this.CKUSR.ReadOnly = true;
            this.CKUSR.Width = 122;
            // 
            // CKPRD_NO
            // 
            this.CKPRD_NO.HeaderText = "货品编号";
            this.CKPRD_NO.MinimumWidth = 8;
            this.CKPRD_NO.Name = "CKPRD_NO";
            this.CKPRD_NO.ReadOnly = true;
            this.CKPRD_NO.Width = 146;
            // 
            // CKName
            // 
            this.CKName.HeaderText = "货品名";
            this.CKName.MinimumWidth = 8;
            this.CKName.Name = "CKName";
            this.CKName.ReadOnly = true;
            this.CKName.Width = 122;
            // 
            // CKQTY
            // 
            this.CKQTY.HeaderText = "备货数量";
            this.CKQTY.MinimumWidth = 8;
            this.CKQTY.Name = "CKQTY";
            this.CKQTY.ReadOnly = true;
            this.CKQTY.Width = 146;
            // 
            // CKQTYPS
            // 
            this.CKQTYPS.HeaderText = "已售出数量";
            this.CKQTYPS.MinimumWidth = 8;
            this.CKQTYPS.Name = "CKQTYPS";
            this.CKQTYPS.ReadOnly = true;
            this.CKQTYPS.Width = 170;
            // 
            // WH
            // 
            this.WH.HeaderText = "库位";
            this.WH.MinimumWidth = 8;
            this.WH.Name = "WH";
            this.WH.ReadOnly = true;
            this.WH.Width = 98;
            // 
            // tc3gb_Top
            // 
            this.tc3gb_Top.Controls.Add(this.skinLabel6);
            this.tc3gb_Top.Controls.Add(this.skinLabel5);
            this.tc3gb_Top.Controls.Add(this.skinLabel4);
            this.tc3gb_Top.Controls.Add(this.skinLabel3);
            this.tc3gb_Top.Controls.Add(this.p3DtpEnd);
            this.tc3gb_Top.Controls.Add(this.p3dtpStart);
            this.tc3gb_Top.Controls.Add(this.btn_CKMake);
            this.tc3gb_Top.Controls.Add(this.p3_txt_Code);
            this.tc3gb_Top.Controls.Add(this.cbWH);
            this.tc3gb_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.tc3gb_Top.Location = new System.Drawing.Point(0, 0);
            this.tc3gb_Top.Name = "tc3gb_Top";
            this.tc3gb_Top.Size = new System.Drawing.Size(1072, 100);
            this.tc3gb_Top.TabIndex = 0;
            this.tc3gb_Top.TabStop = false;
            // 
            // skinLabel6
            // 
            this.skinLabel6.AutoSize = true;
            this.skinLabel6.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel6.BorderColor = System.Drawing.Color.White;
            this.skinLabel6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel6.Location = new System.Drawing.Point(458, 75);
            this.skinLabel6.Name = "skinLabel6";
            this.skinLabel6.Size = new System.Drawing.Size(82, 24);
            this.skinLabel6.TabIndex = 8;
            this.skinLabel6.Text = "货品编号";
            // 
            // skinLabel5
            // 
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.BorderColor = System.Drawing.Color.White;
            this.skinLabel5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel5.Location = new System.Drawing.Point(455, 25);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new System.Drawing.Size(100, 24);
            this.skinLabel5.TabIndex = 7;
            this.skinLabel5.Text = "统计的库位";
            // 
            // skinLabel4
            // 
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.White;
            this.skinLabel4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel4.Location = new System.Drawing.Point(26, 75);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new System.Drawing.Size(82, 24);
            this.skinLabel4.TabIndex = 6;
            this.skinLabel4.Text = "截止日期";
            // 
            // skinLabel3
            // 
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.BorderColor = System.Drawing.Color.White;
            this.skinLabel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel3.Location = new System.Drawing.Point(26, 25);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(82, 24);
            this.skinLabel3.TabIndex = 5;
            this.skinLabel3.Text = "开始日期";
            // 
            // p3DtpEnd
            // 
            this.p3DtpEnd.Location = new System.Drawing.Point(101, 65);
            this.p3DtpEnd.Name = "p3DtpEnd";
            this.p3DtpEnd.Size = new System.Drawing.Size(157, 39);
            this.p3DtpEnd.TabIndex = 4;
            // 
            // p3dtpStart
            // 
            this.p3dtpStart.Location = new System.Drawing.Point(101, 18);
            this.p3dtpStart.Name = "p3dtpStart";
            this.p3dtpStart.Size = new System.Drawing.Size(157, 39);
            this.p3dtpStart.TabIndex = 3;
            // 
            // btn_CKMake
            // 
            this.btn_CKMake.BackColor = System.Drawing.Color.Transparent;
            this.btn_CKMake.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_CKMake.DownBack = null;
            this.btn_CKMake.Location = new System.Drawing.Point(819, 18);
            this.btn_CKMake.MouseBack = null;
            this.btn_CKMake.Name = "btn_CKMake";
            this.btn_CKMake.NormlBack = null;
            this.btn_CKMake.Size = new System.Drawing.Size(142, 64);
            this.btn_CKMake.TabIndex = 2;
            this.btn_CKMake.Text = "制表";
            this.btn_CKMake.UseVisualStyleBackColor = false;
            this.btn_CKMake.Click += new System.EventHandler(this.btn_CKMake_Click);
            // 
            // p3_txt_Code
            // 
            this.p3_txt_Code.BackColor = System.Drawing.Color.Transparent;
            this.p3_txt_Code.DownBack = null;
            this.p3_txt_Code.Icon = null;
            this.p3_txt_Code.IconIsButton = false;
            this.p3_txt_Code.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.p3_txt_Code.IsPasswordChat = '\0';
            this.p3_txt_Code.IsSystemPasswordChar = false;
            this.p3_txt_Code.Lines = new string[0];
            this.p3_txt_Code.Location = new System.Drawing.Point(527, 69);
            this.p3_txt_Code.Margin = new System.Windows.Forms.Padding(0);
            this.p3_txt_Code.MaxLength = 32767;
            this.p3_txt_Code.MinimumSize = new System.Drawing.Size(28, 28);
            this.p3_txt_Code.MouseBack = null;
            this.p3_txt_Code.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.p3_txt_Code.Multiline = false;
            this.p3_txt_Code.Name = "p3_txt_Code";
            this.p3_txt_Code.NormlBack = null;
            this.p3_txt_Code.Padding = new System.Windows.Forms.Padding(5);
            this.p3_txt_Code.ReadOnly = false;
            this.p3_txt_Code.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.p3_txt_Code.Size = new System.Drawing.Size(162, 28);
            // 
            // 
            // 
            this.p3_txt_Code.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.p3_txt_Code.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p3_txt_Code.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.p3_txt_Code.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.p3_txt_Code.SkinTxt.Name = "BaseText";
            this.p3_txt_Code.SkinTxt.Size = new System.Drawing.Size(152, 26);
            this.p3_txt_Code.SkinTxt.TabIndex = 0;
            this.p3_txt_Code.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.p3_txt_Code.SkinTxt.WaterText = "";
            this.p3_txt_Code.TabIndex = 1;
            this.p3_txt_Code.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.p3_txt_Code.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.p3_txt_Code.WaterText = "";
            this.p3_txt_Code.WordWrap = true;
            // 
            // cbWH
            // 
            this.cbWH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWH.FormattingEnabled = true;
            this.cbWH.Items.AddRange(new object[] {
            "只查汶乐",
            "只查立强",
            "只查威威",
            "查看全部"});
            this.cbWH.Location = new System.Drawing.Point(527, 18);
            this.cbWH.Name = "cbWH";
            this.cbWH.Size = new System.Drawing.Size(162, 39);
            this.cbWH.TabIndex = 0;
            // 
            // tpdz
            // 
            this.tpdz.BackColor = System.Drawing.Color.White;
            this.tpdz.Controls.Add(this.groupBox5);
            this.tpdz.Controls.Add(this.groupBox4);
            this.tpdz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpdz.Location = new System.Drawing.Point(0, 36);
            this.tpdz.Name = "tpdz";
            this.tpdz.Size = new System.Drawing.Size(1072, 670);
            this.tpdz.TabIndex = 3;
            this.tpdz.TabItemImage = null;
            this.tpdz.Text = "加工厂生产对帐";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tpdzDgv);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(0, 85);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1072, 585);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            // 
            // tpdzDgv
            // 
            this.tpdzDgv.AllowUserToAddRows = false;
            this.tpdzDgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tpdzDgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tpdz_PRD_NO,
            this.tpdz_Name,
            this.tpdz_QTY,
            this.tpdz_UP,
            this.tpdz_AMTN});
            this.tpdzDgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpdzDgv.Location = new System.Drawing.Point(3, 35);
            this.tpdzDgv.Name = "tpdzDgv";
            this.tpdzDgv.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.tpdzDgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.tpdzDgv.RowHeadersWidth = 62;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tpdzDgv.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.tpdzDgv.RowTemplate.Height = 23;
            this.tpdzDgv.Size = new System.Drawing.Size(1066, 547);
            this.tpdzDgv.TabIndex = 0;
            // 
            // tpdz_PRD_NO
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tpdz_PRD_NO.DefaultCellStyle = dataGridViewCellStyle12;
            this.tpdz_PRD_NO.HeaderText = "产品编号";
            this.tpdz_PRD_NO.MinimumWidth = 8;
            this.tpdz_PRD_NO.Name = "tpdz_PRD_NO";
            this.tpdz_PRD_NO.ReadOnly = true;
            this.tpdz_PRD_NO.Width = 150;
            // 
            // tpdz_Name
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tpdz_Name.DefaultCellStyle = dataGridViewCellStyle13;
            this.tpdz_Name.HeaderText = "名称";
            this.tpdz_Name.MinimumWidth = 8;
            this.tpdz_Name.Name = "tpdz_Name";
            this.tpdz_Name.ReadOnly = true;
            this.tpdz_Name.Width = 300;
            // 
            // tpdz_QTY
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tpdz_QTY.DefaultCellStyle = dataGridViewCellStyle14;
            this.tpdz_QTY.HeaderText = "数量";
            this.tpdz_QTY.MinimumWidth = 8;
            this.tpdz_QTY.Name = "tpdz_QTY";
            this.tpdz_QTY.ReadOnly = true;
            this.tpdz_QTY.Width = 150;
            // 
            // tpdz_UP
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tpdz_UP.DefaultCellStyle = dataGridViewCellStyle15;
            this.tpdz_UP.HeaderText = "单价";
            this.tpdz_UP.MinimumWidth = 8;
            this.tpdz_UP.Name = "tpdz_UP";
            this.tpdz_UP.ReadOnly = true;
            this.tpdz_UP.Width = 150;
            // 
            // tpdz_AMTN
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tpdz_AMTN.DefaultCellStyle = dataGridViewCellStyle16;
            this.tpdz_AMTN.HeaderText = "金额";
            this.tpdz_AMTN.MinimumWidth = 8;
            this.tpdz_AMTN.Name = "tpdz_AMTN";
            this.tpdz_AMTN.ReadOnly = true;
            this.tpdz_AMTN.Width = 150;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btn_tpdz_export);
            this.groupBox4.Controls.Add(this.btn_tpdz_MakeTab);
            this.groupBox4.Controls.Add(this.tpdzSum);
            this.groupBox4.Controls.Add(this.tpdzSumTip);
            this.groupBox4.Controls.Add(this.tpdzDtp);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1072, 85);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            // 
            // btn_tpdz_export
            // 
            this.btn_tpdz_export.BackColor = System.Drawing.Color.Transparent;
            this.btn_tpdz_export.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_tpdz_export.DownBack = null;
            this.btn_tpdz_export.Location = new System.Drawing.Point(691, 15);
            this.btn_tpdz_export.MouseBack = null;
            this.btn_tpdz_export.Name = "btn_tpdz_export";
            this.btn_tpdz_export.NormlBack = null;
            this.btn_tpdz_export.Size = new System.Drawing.Size(142, 64);
            this.btn_tpdz_export.TabIndex = 3;
            this.btn_tpdz_export.Text = "导出为Excel表";
            this.btn_tpdz_export.UseVisualStyleBackColor = false;
            this.btn_tpdz_export.Click += new System.EventHandler(this.btn_tpdz_export_Click);
            // 
            // btn_tpdz_MakeTab
            // 
            this.btn_tpdz_MakeTab.BackColor = System.Drawing.Color.Transparent;
            this.btn_tpdz_MakeTab.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_tpdz_MakeTab.DownBack = null;
            this.btn_tpdz_MakeTab.Location = new System.Drawing.Point(516, 15);
            this.btn_tpdz_MakeTab.MouseBack = null;
            this.btn_tpdz_MakeTab.Name = "btn_tpdz_MakeTab";
            this.btn_tpdz_MakeTab.NormlBack = null;
            this.btn_tpdz_MakeTab.Size = new System.Drawing.Size(142, 64);
            this.btn_tpdz_MakeTab.TabIndex = 3;
            this.btn_tpdz_MakeTab.Text = "制表";
            this.btn_tpdz_MakeTab.UseVisualStyleBackColor = false;
            this.btn_tpdz_MakeTab.Click += new System.EventHandler(this.btn_tpdz_MakeTab_Click);
            // 
            // tpdzSum
            // 
            this.tpdzSum.AutoSize = true;
            this.tpdzSum.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tpdzSum.ForeColor = System.Drawing.Color.Red;
            this.tpdzSum.Location = new System.Drawing.Point(409, 31);
            this.tpdzSum.Name = "tpdzSum";
            this.tpdzSum.Size = new System.Drawing.Size(34, 38);
            this.tpdzSum.TabIndex = 2;
            this.tpdzSum.Text = "0";
            // 
            // tpdzSumTip
            // 
            this.tpdzSumTip.AutoSize = true;
            this.tpdzSumTip.Location = new System.Drawing.Point(329, 31);
            this.tpdzSumTip.Name = "tpdzSumTip";
            this.tpdzSumTip.Size = new System.Drawing.Size(134, 31);
            this.tpdzSumTip.TabIndex = 1;
            this.tpdzSumTip.Text = "合计金额：";
            // 
            // tpdzDtp
            // 
            this.tpdzDtp.CustomFormat = "yyyy年MM月";
            this.tpdzDtp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tpdzDtp.Location = new System.Drawing.Point(107, 28);
            this.tpdzDtp.MaxDate = new System.DateTime(2030, 12, 31, 0, 0, 0, 0);
            this.tpdzDtp.MinDate = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            this.tpdzDtp.Name = "tpdzDtp";
            this.tpdzDtp.ShowUpDown = true;
            this.tpdzDtp.Size = new System.Drawing.Size(143, 39);
            this.tpdzDtp.TabIndex = 0;
            // 
            // skinToolStrip1
            // 
            this.skinToolStrip1.Arrow = System.Drawing.Color.Black;
            this.skinToolStrip1.Back = System.Drawing.Color.White;
            this.skinToolStrip1.BackRadius = 4;
            this.skinToolStrip1.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinToolStrip1.Base = System.Drawing.SystemColors.Control;
            this.skinToolStrip1.BaseFore = System.Drawing.Color.Black;
            this.skinToolStrip1.BaseForeAnamorphosis = false;
            this.skinToolStrip1.BaseForeAnamorphosisBorder = 4;
            this.skinToolStrip1.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            this.skinToolStrip1.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.skinToolStrip1.BaseHoverFore = System.Drawing.Color.White;
            this.skinToolStrip1.BaseItemAnamorphosis = true;
            this.skinToolStrip1.BaseItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.BaseItemBorderShow = true;
            this.skinToolStrip1.BaseItemDown = ((System.Drawing.Image)(resources.GetObject("skinToolStrip1.BaseItemDown")));
            this.skinToolStrip1.BaseItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("skinToolStrip1.BaseItemMouse")));
            this.skinToolStrip1.BaseItemNorml = null;
            this.skinToolStrip1.BaseItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.BaseItemRadius = 4;
            this.skinToolStrip1.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.BindTabControl = null;
            this.skinToolStrip1.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinToolStrip1.Font = new System.Drawing.Font("Microsoft YaHei UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinToolStrip1.Fore = System.Drawing.Color.Black;
            this.skinToolStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.skinToolStrip1.HoverFore = System.Drawing.Color.White;
            this.skinToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.skinToolStrip1.ItemAnamorphosis = true;
            this.skinToolStrip1.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.ItemBorderShow = true;
            this.skinToolStrip1.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.ItemRadius = 4;
            this.skinToolStrip1.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.oemCB});
            this.skinToolStrip1.Location = new System.Drawing.Point(4, 28);
            this.skinToolStrip1.Name = "skinToolStrip1";
            this.skinToolStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.Size = new System.Drawing.Size(1072, 47);
            this.skinToolStrip1.SkinAllColor = true;
            this.skinToolStrip1.TabIndex = 1;
            this.skinToolStrip1.Text = "skinToolStrip1";
            this.skinToolStrip1.TitleAnamorphosis = true;
            this.skinToolStrip1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinToolStrip1.TitleRadius = 4;
            this.skinToolStrip1.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Microsoft YaHei UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(162, 42);
            this.toolStripLabel1.Text = "加工厂商：";
            // 
            // oemCB
            // 
            this.oemCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.oemCB.Font = new System.Drawing.Font("Microsoft YaHei UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.oemCB.ForeColor = System.Drawing.Color.Red;
            this.oemCB.Name = "oemCB";
            this.oemCB.Size = new System.Drawing.Size(121, 47);
            this.oemCB.SelectedIndexChanged += new System.EventHandler(this.oemCB_SelectedIndexChanged);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(14F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CaptionFont = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new System.Drawing.Size(1080, 785);
            this.Controls.Add(this.frm_tc);
            this.Controls.Add(this.skinToolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "汶乐原料，包材数量";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.frm_tc.ResumeLayout(false);
            this.tp1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQTY)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tp2.ResumeLayout(false);
            this.tp2gbbody.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvIJList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.tp2gb_top.ResumeLayout(false);
            this.tp2gb_top.PerformLayout();
            this.skinTabPage1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckDgv)).EndInit();
            this.tc3gb_Top.ResumeLayout(false);
            this.tc3gb_Top.PerformLayout();
            this.tpdz.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpdzDgv)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.skinToolStrip1.ResumeLayout(false);
            this.skinToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

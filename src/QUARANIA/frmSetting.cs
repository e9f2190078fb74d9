/*
 * A dialog where the user enters a SQL Server address, database name and password. Saving first
 * tests a connection built from those values. Only a connection that passes is written to
 * Config.ini and becomes the program's shared connection string; a failing one leaves the form
 * open and writes nothing.
 */
using CCWin;
using CCWin.SkinControl;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace QUARANIA
{
    public class frmSetting : CCSkinMain
    {
        private SkinLabel lbIP;
        private SkinLabel lbDB;
        private SkinLabel lbPwd;
        private SkinTextBox txtIP;
        private SkinTextBox txtDB;
        private SkinTextBox txtPwd;
        private SkinButton btnSave;

        public frmSetting()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string strIP = this.txtIP.Text.Trim();
            string strDB = this.txtDB.Text.Trim();
            // The password is not trimmed, so leading or trailing spaces remain part of it.
            string strPwd = this.txtPwd.Text;
            // The builder quotes values, so a password such as se;cret arrives intact. The login
            // is always sa and the connect timeout is 5 seconds.
            string connStr = new SqlConnectionStringBuilder { DataSource = strIP, InitialCatalog = strDB, UserID = "sa", Password = strPwd, ConnectTimeout = 5 }.ConnectionString;
            if (!MyFun.CheckConnection(strIP, 1433, 500, connStr))
            {
                MessageBoxEx.Show("连接失败,请检查服务器地址、数据库和密码！");
                return;
            }
            // The file sits beside the executable, and the password is written only in encrypted
            // form.
            string CPath = Application.StartupPath + @"\Config.ini";
            MyFun.WriteInI("config", "ip", strIP, CPath);
            MyFun.WriteInI("config", "db", strDB, CPath);
            MyFun.WriteInI("config", "pwd", MyFun.Encrypt(strPwd), CPath);
            // Both static connection strings receive the same value, so MyFun and dbHelper queries
            // reach the saved database.
            MyFun.isConfigOK = true;
            MyFun.dbConnStr = connStr;
            dbHelper.dbConnStr = connStr;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lbIP = new CCWin.SkinControl.SkinLabel();
            this.lbDB = new CCWin.SkinControl.SkinLabel();
            this.lbPwd = new CCWin.SkinControl.SkinLabel();
            this.txtIP = new CCWin.SkinControl.SkinTextBox();
            this.txtDB = new CCWin.SkinControl.SkinTextBox();
            this.txtPwd = new CCWin.SkinControl.SkinTextBox();
            this.btnSave = new CCWin.SkinControl.SkinButton();
            this.SuspendLayout();
            // 
            // lbIP
            // 
            this.lbIP.AutoSize = true;
            this.lbIP.Location = new System.Drawing.Point(20, 50);
            this.lbIP.Name = "lbIP";
            this.lbIP.Text = "服务器地址";
            // 
            // lbDB
            // 
            this.lbDB.AutoSize = true;
            this.lbDB.Location = new System.Drawing.Point(20, 95);
            this.lbDB.Name = "lbDB";
            this.lbDB.Text = "数据库";
            // 
            // lbPwd
            // 
            this.lbPwd.AutoSize = true;
            this.lbPwd.Location = new System.Drawing.Point(20, 140);
            this.lbPwd.Name = "lbPwd";
            this.lbPwd.Text = "密码";
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(130, 45);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(200, 30);
            this.txtIP.TabIndex = 0;
            this.txtIP.Text = "127.0.0.1";
            // 
            // txtDB
            // 
            this.txtDB.Location = new System.Drawing.Point(130, 90);
            this.txtDB.Name = "txtDB";
            this.txtDB.Size = new System.Drawing.Size(200, 30);
            this.txtDB.TabIndex = 1;
            // 
            // txtPwd
            // 
            this.txtPwd.IsSystemPasswordChar = true;
            this.txtPwd.Location = new System.Drawing.Point(130, 135);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Size = new System.Drawing.Size(200, 30);
            this.txtPwd.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(130, 185);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 36);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmSetting
            // 
            this.ClientSize = new System.Drawing.Size(360, 240);
            this.Controls.Add(this.lbIP);
            this.Controls.Add(this.lbDB);
            this.Controls.Add(this.lbPwd);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.txtDB);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Name = "frmSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "数据库设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

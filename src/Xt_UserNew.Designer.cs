using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using SQLHelper;
namespace BLL
{
    partial class Xt_UserNew
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Xt_UserNew));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdHDept = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.txtHDept = new System.Windows.Forms.TextBox();
            this.cmdHSecManager = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.txtHSecManager = new System.Windows.Forms.TextBox();
            this.cmdHKeeper = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.txtHKeeper = new System.Windows.Forms.TextBox();
            this.cmdHK3UserID = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txtHK3UserID = new System.Windows.Forms.TextBox();
            this.cmdHEmpID = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txtHEmpID = new System.Windows.Forms.TextBox();
            this.cmdPassWord = new System.Windows.Forms.Button();
            this.lblError = new System.Windows.Forms.Label();
            this.txtExplain = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCzyyz = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCzymm = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCzybm = new System.Windows.Forms.TextBox();
            this.txtCzymc = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.LbNo = new System.Windows.Forms.ListBox();
            this.LbYes = new System.Windows.Forms.ListBox();
            this.cmdAllRight = new System.Windows.Forms.Button();
            this.cmdRight = new System.Windows.Forms.Button();
            this.cmdAllLeft = new System.Windows.Forms.Button();
            this.cmdLeft = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdHGroup = new System.Windows.Forms.Button();
            this.txtHGroup = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmdHWHID = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.txtHWHID = new System.Windows.Forms.TextBox();
            this.cmdHSPID = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.txtHSPID = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdHSPID);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtHSPID);
            this.groupBox1.Controls.Add(this.cmdHWHID);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtHWHID);
            this.groupBox1.Controls.Add(this.cmdHDept);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtHDept);
            this.groupBox1.Controls.Add(this.cmdHSecManager);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtHSecManager);
            this.groupBox1.Controls.Add(this.cmdHKeeper);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtHKeeper);
            this.groupBox1.Controls.Add(this.cmdHK3UserID);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtHK3UserID);
            this.groupBox1.Controls.Add(this.cmdHEmpID);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtHEmpID);
            this.groupBox1.Controls.Add(this.cmdPassWord);
            this.groupBox1.Controls.Add(this.lblError);
            this.groupBox1.Controls.Add(this.txtExplain);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtCzyyz);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtCzymm);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtCzybm);
            this.groupBox1.Controls.Add(this.txtCzymc);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(355, 350);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // cmdHDept
            // 
            this.cmdHDept.BackColor = System.Drawing.Color.Transparent;
            this.cmdHDept.Image = ((System.Drawing.Image)(resources.GetObject("cmdHDept.Image")));
            this.cmdHDept.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHDept.Location = new System.Drawing.Point(254, 239);
            this.cmdHDept.Name = "cmdHDept";
            this.cmdHDept.Size = new System.Drawing.Size(22, 22);
            this.cmdHDept.TabIndex = 68;
            this.cmdHDept.UseVisualStyleBackColor = false;
            this.cmdHDept.Click += new System.EventHandler(this.cmdHDept_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(7, 242);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 66;
            this.label13.Text = "默认K3部门";
            // 
            // txtHDept
            // 
            this.txtHDept.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHDept.Location = new System.Drawing.Point(104, 239);
            this.txtHDept.Name = "txtHDept";
            this.txtHDept.Size = new System.Drawing.Size(145, 21);
            this.txtHDept.TabIndex = 67;
            this.txtHDept.Tag = "0";
            this.txtHDept.TextChanged += new System.EventHandler(this.txtHDept_TextChanged);
            // 
            // cmdHSecManager
            // 
            this.cmdHSecManager.BackColor = System.Drawing.Color.Transparent;
            this.cmdHSecManager.Image = ((System.Drawing.Image)(resources.GetObject("cmdHSecManager.Image")));
            this.cmdHSecManager.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHSecManager.Location = new System.Drawing.Point(255, 185);
            this.cmdHSecManager.Name = "cmdHSecManager";
            this.cmdHSecManager.Size = new System.Drawing.Size(22, 22);
            this.cmdHSecManager.TabIndex = 65;
            this.cmdHSecManager.UseVisualStyleBackColor = false;
            this.cmdHSecManager.Click += new System.EventHandler(this.cmdHSecManager_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(8, 188);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(95, 12);
            this.label12.TabIndex = 63;
            this.label12.Text = "默认K3验收/领料";
            // 
            // txtHSecManager
            // 
            this.txtHSecManager.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHSecManager.Location = new System.Drawing.Point(105, 185);
            this.txtHSecManager.Name = "txtHSecManager";
            this.txtHSecManager.Size = new System.Drawing.Size(145, 21);
            this.txtHSecManager.TabIndex = 64;
            this.txtHSecManager.Tag = "0";
            this.txtHSecManager.TextChanged += new System.EventHandler(this.txtHSecManager_TextChanged);
            // 
            // cmdHKeeper
            // 
            this.cmdHKeeper.BackColor = System.Drawing.Color.Transparent;
            this.cmdHKeeper.Image = ((System.Drawing.Image)(resources.GetObject("cmdHKeeper.Image")));
            this.cmdHKeeper.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHKeeper.Location = new System.Drawing.Point(255, 212);
            this.cmdHKeeper.Name = "cmdHKeeper";
            this.cmdHKeeper.Size = new System.Drawing.Size(22, 22);
            this.cmdHKeeper.TabIndex = 62;
            this.cmdHKeeper.UseVisualStyleBackColor = false;
            this.cmdHKeeper.Click += new System.EventHandler(this.cmdHKeeper_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(8, 215);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 12);
            this.label11.TabIndex = 60;
            this.label11.Text = "默认K3保管/发料";
            // 
            // txtHKeeper
            // 
            this.txtHKeeper.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHKeeper.Location = new System.Drawing.Point(105, 212);
            this.txtHKeeper.Name = "txtHKeeper";
            this.txtHKeeper.Size = new System.Drawing.Size(145, 21);
            this.txtHKeeper.TabIndex = 61;
            this.txtHKeeper.Tag = "0";
            this.txtHKeeper.TextChanged += new System.EventHandler(this.txtHKeeper_TextChanged);
            // 
            // cmdHK3UserID
            // 
            this.cmdHK3UserID.BackColor = System.Drawing.Color.Transparent;
            this.cmdHK3UserID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHK3UserID.Image")));
            this.cmdHK3UserID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHK3UserID.Location = new System.Drawing.Point(255, 320);
            this.cmdHK3UserID.Name = "cmdHK3UserID";
            this.cmdHK3UserID.Size = new System.Drawing.Size(22, 22);
            this.cmdHK3UserID.TabIndex = 59;
            this.cmdHK3UserID.UseVisualStyleBackColor = false;
            this.cmdHK3UserID.Click += new System.EventHandler(this.cmdHK3UserID_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(8, 323);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 57;
            this.label9.Text = "对应K3用户";
            // 
            // txtHK3UserID
            // 
            this.txtHK3UserID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHK3UserID.Location = new System.Drawing.Point(105, 320);
            this.txtHK3UserID.Name = "txtHK3UserID";
            this.txtHK3UserID.Size = new System.Drawing.Size(145, 21);
            this.txtHK3UserID.TabIndex = 58;
            this.txtHK3UserID.Tag = "0";
            this.txtHK3UserID.TextChanged += new System.EventHandler(this.txtHK3UserID_TextChanged);
            // 
            // cmdHEmpID
            // 
            this.cmdHEmpID.BackColor = System.Drawing.Color.Transparent;
            this.cmdHEmpID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHEmpID.Image")));
            this.cmdHEmpID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHEmpID.Location = new System.Drawing.Point(255, 157);
            this.cmdHEmpID.Name = "cmdHEmpID";
            this.cmdHEmpID.Size = new System.Drawing.Size(22, 22);
            this.cmdHEmpID.TabIndex = 56;
            this.cmdHEmpID.UseVisualStyleBackColor = false;
            this.cmdHEmpID.Click += new System.EventHandler(this.cmdHEmpID_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(18, 159);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 54;
            this.label8.Text = "对应职员";
            // 
            // txtHEmpID
            // 
            this.txtHEmpID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHEmpID.Location = new System.Drawing.Point(78, 157);
            this.txtHEmpID.Name = "txtHEmpID";
            this.txtHEmpID.Size = new System.Drawing.Size(172, 21);
            this.txtHEmpID.TabIndex = 55;
            this.txtHEmpID.Tag = "0";
            this.txtHEmpID.TextChanged += new System.EventHandler(this.txtHEmpID_TextChanged);
            // 
            // cmdPassWord
            // 
            this.cmdPassWord.Location = new System.Drawing.Point(231, 103);
            this.cmdPassWord.Name = "cmdPassWord";
            this.cmdPassWord.Size = new System.Drawing.Size(77, 21);
            this.cmdPassWord.TabIndex = 53;
            this.cmdPassWord.Text = "修改密码";
            this.cmdPassWord.UseVisualStyleBackColor = true;
            this.cmdPassWord.Click += new System.EventHandler(this.cmdPassWord_Click);
            // 
            // lblError
            // 
            this.lblError.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(229, 48);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(120, 72);
            this.lblError.TabIndex = 52;
            this.lblError.Text = "* 错误信息";
            // 
            // txtExplain
            // 
            this.txtExplain.Location = new System.Drawing.Point(78, 130);
            this.txtExplain.Name = "txtExplain";
            this.txtExplain.Size = new System.Drawing.Size(262, 21);
            this.txtExplain.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 133);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 51;
            this.label5.Text = "说  明";
            // 
            // txtCzyyz
            // 
            this.txtCzyyz.Location = new System.Drawing.Point(78, 103);
            this.txtCzyyz.Name = "txtCzyyz";
            this.txtCzyyz.PasswordChar = '*';
            this.txtCzyyz.Size = new System.Drawing.Size(145, 21);
            this.txtCzyyz.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 44;
            this.label4.Text = "验  证";
            // 
            // txtCzymm
            // 
            this.txtCzymm.Location = new System.Drawing.Point(78, 76);
            this.txtCzymm.Name = "txtCzymm";
            this.txtCzymm.PasswordChar = '*';
            this.txtCzymm.Size = new System.Drawing.Size(145, 21);
            this.txtCzymm.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 33;
            this.label3.Text = "密  码";
            // 
            // txtCzybm
            // 
            this.txtCzybm.Location = new System.Drawing.Point(78, 22);
            this.txtCzybm.Name = "txtCzybm";
            this.txtCzybm.Size = new System.Drawing.Size(145, 21);
            this.txtCzybm.TabIndex = 1;
            // 
            // txtCzymc
            // 
            this.txtCzymc.Location = new System.Drawing.Point(78, 49);
            this.txtCzymc.Name = "txtCzymc";
            this.txtCzymc.Size = new System.Drawing.Size(145, 21);
            this.txtCzymc.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 22;
            this.label2.Text = "用户名";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "编  码";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.LbNo);
            this.groupBox2.Controls.Add(this.LbYes);
            this.groupBox2.Controls.Add(this.cmdAllRight);
            this.groupBox2.Controls.Add(this.cmdRight);
            this.groupBox2.Controls.Add(this.cmdAllLeft);
            this.groupBox2.Controls.Add(this.cmdLeft);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(11, 490);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(355, 162);
            this.groupBox2.TabIndex = 54;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "所属角色";
            this.groupBox2.Visible = false;
            // 
            // LbNo
            // 
            this.LbNo.FormattingEnabled = true;
            this.LbNo.ItemHeight = 12;
            this.LbNo.Location = new System.Drawing.Point(211, 30);
            this.LbNo.Name = "LbNo";
            this.LbNo.Size = new System.Drawing.Size(137, 124);
            this.LbNo.TabIndex = 80;
            // 
            // LbYes
            // 
            this.LbYes.FormattingEnabled = true;
            this.LbYes.ItemHeight = 12;
            this.LbYes.Location = new System.Drawing.Point(10, 30);
            this.LbYes.Name = "LbYes";
            this.LbYes.Size = new System.Drawing.Size(137, 124);
            this.LbYes.TabIndex = 79;
            // 
            // cmdAllRight
            // 
            this.cmdAllRight.Location = new System.Drawing.Point(160, 126);
            this.cmdAllRight.Name = "cmdAllRight";
            this.cmdAllRight.Size = new System.Drawing.Size(38, 22);
            this.cmdAllRight.TabIndex = 9;
            this.cmdAllRight.Text = ">>";
            this.cmdAllRight.UseVisualStyleBackColor = true;
            this.cmdAllRight.Click += new System.EventHandler(this.cmdAllRight_Click);
            // 
            // cmdRight
            // 
            this.cmdRight.Location = new System.Drawing.Point(160, 97);
            this.cmdRight.Name = "cmdRight";
            this.cmdRight.Size = new System.Drawing.Size(38, 22);
            this.cmdRight.TabIndex = 8;
            this.cmdRight.Text = ">";
            this.cmdRight.UseVisualStyleBackColor = true;
            this.cmdRight.Click += new System.EventHandler(this.cmdRight_Click);
            // 
            // cmdAllLeft
            // 
            this.cmdAllLeft.Location = new System.Drawing.Point(160, 68);
            this.cmdAllLeft.Name = "cmdAllLeft";
            this.cmdAllLeft.Size = new System.Drawing.Size(38, 22);
            this.cmdAllLeft.TabIndex = 7;
            this.cmdAllLeft.Text = "<<";
            this.cmdAllLeft.UseVisualStyleBackColor = true;
            this.cmdAllLeft.Click += new System.EventHandler(this.cmdAllLeft_Click);
            // 
            // cmdLeft
            // 
            this.cmdLeft.Location = new System.Drawing.Point(160, 39);
            this.cmdLeft.Name = "cmdLeft";
            this.cmdLeft.Size = new System.Drawing.Size(38, 22);
            this.cmdLeft.TabIndex = 6;
            this.cmdLeft.Text = "<";
            this.cmdLeft.UseVisualStyleBackColor = true;
            this.cmdLeft.Click += new System.EventHandler(this.cmdLeft_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(209, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 77;
            this.label7.Text = "用户不属";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 66;
            this.label6.Text = "用户所属";
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(307, 368);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(61, 24);
            this.cmdCancel.TabIndex = 11;
            this.cmdCancel.Text = "取消";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(240, 368);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(61, 24);
            this.cmdOK.TabIndex = 10;
            this.cmdOK.Text = "确定";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdHGroup
            // 
            this.cmdHGroup.BackColor = System.Drawing.Color.Transparent;
            this.cmdHGroup.Image = ((System.Drawing.Image)(resources.GetObject("cmdHGroup.Image")));
            this.cmdHGroup.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHGroup.Location = new System.Drawing.Point(239, 458);
            this.cmdHGroup.Name = "cmdHGroup";
            this.cmdHGroup.Size = new System.Drawing.Size(22, 22);
            this.cmdHGroup.TabIndex = 58;
            this.cmdHGroup.UseVisualStyleBackColor = false;
            this.cmdHGroup.Visible = false;
            this.cmdHGroup.Click += new System.EventHandler(this.cmdHGroup_Click);
            // 
            // txtHGroup
            // 
            this.txtHGroup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHGroup.Location = new System.Drawing.Point(89, 458);
            this.txtHGroup.Name = "txtHGroup";
            this.txtHGroup.Size = new System.Drawing.Size(145, 21);
            this.txtHGroup.TabIndex = 57;
            this.txtHGroup.Tag = "0";
            this.txtHGroup.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(29, 461);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 59;
            this.label10.Text = "查找角色";
            this.label10.Visible = false;
            // 
            // cmdHWHID
            // 
            this.cmdHWHID.BackColor = System.Drawing.Color.Transparent;
            this.cmdHWHID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHWHID.Image")));
            this.cmdHWHID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHWHID.Location = new System.Drawing.Point(254, 266);
            this.cmdHWHID.Name = "cmdHWHID";
            this.cmdHWHID.Size = new System.Drawing.Size(22, 22);
            this.cmdHWHID.TabIndex = 71;
            this.cmdHWHID.UseVisualStyleBackColor = false;
            this.cmdHWHID.Click += new System.EventHandler(this.cmdHWHID_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(7, 269);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(89, 12);
            this.label14.TabIndex = 69;
            this.label14.Text = "默认K3调入仓库";
            // 
            // txtHWHID
            // 
            this.txtHWHID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHWHID.Location = new System.Drawing.Point(104, 266);
            this.txtHWHID.Name = "txtHWHID";
            this.txtHWHID.Size = new System.Drawing.Size(145, 21);
            this.txtHWHID.TabIndex = 70;
            this.txtHWHID.Tag = "0";
            this.txtHWHID.TextChanged += new System.EventHandler(this.txtHWHID_TextChanged);
            // 
            // cmdHSPID
            // 
            this.cmdHSPID.BackColor = System.Drawing.Color.Transparent;
            this.cmdHSPID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHSPID.Image")));
            this.cmdHSPID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHSPID.Location = new System.Drawing.Point(254, 293);
            this.cmdHSPID.Name = "cmdHSPID";
            this.cmdHSPID.Size = new System.Drawing.Size(22, 22);
            this.cmdHSPID.TabIndex = 74;
            this.cmdHSPID.UseVisualStyleBackColor = false;
            this.cmdHSPID.Click += new System.EventHandler(this.cmdHSPID_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(7, 296);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(89, 12);
            this.label15.TabIndex = 72;
            this.label15.Text = "默认K3调入库位";
            // 
            // txtHSPID
            // 
            this.txtHSPID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHSPID.Location = new System.Drawing.Point(104, 293);
            this.txtHSPID.Name = "txtHSPID";
            this.txtHSPID.Size = new System.Drawing.Size(145, 21);
            this.txtHSPID.TabIndex = 73;
            this.txtHSPID.Tag = "0";
            this.txtHSPID.TextChanged += new System.EventHandler(this.txtHSPID_TextChanged);
            // 
            // Xt_UserNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 397);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cmdHGroup);
            this.Controls.Add(this.txtHGroup);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Xt_UserNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增用户";
            this.Load += new System.EventHandler(this.Xt_UserNew_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.TextBox txtExplain;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCzyyz;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtCzymm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCzybm;
        private System.Windows.Forms.TextBox txtCzymc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmdAllRight;
        private System.Windows.Forms.Button cmdRight;
        private System.Windows.Forms.Button cmdAllLeft;
        private System.Windows.Forms.Button cmdLeft;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.ListBox LbYes;
        private System.Windows.Forms.ListBox LbNo;
        private System.Windows.Forms.Button cmdPassWord;
        private System.Windows.Forms.Button cmdHEmpID;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtHEmpID;
        private System.Windows.Forms.Button cmdHK3UserID;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtHK3UserID;
        private System.Windows.Forms.Button cmdHGroup;
        private System.Windows.Forms.TextBox txtHGroup;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button cmdHDept;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtHDept;
        private System.Windows.Forms.Button cmdHSecManager;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtHSecManager;
        private System.Windows.Forms.Button cmdHKeeper;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtHKeeper;
        private System.Windows.Forms.Button cmdHSPID;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtHSPID;
        private System.Windows.Forms.Button cmdHWHID;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtHWHID;
    }
}

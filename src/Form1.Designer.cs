namespace GTA_Toolbox
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges1 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges2 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges3 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges4 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges5 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges6 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges7 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges8 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges9 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges10 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges11 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges12 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges13 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges14 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges15 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges16 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges17 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges18 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges19 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges20 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges21 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            Guna.UI2.WinForms.Suite.CustomizableEdges customizableEdges22 = new Guna.UI2.WinForms.Suite.CustomizableEdges();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            guna2BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(components);
            guna2TabControl1 = new Guna.UI2.WinForms.Guna2TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            guna2HtmlLabel9 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            tabPage2 = new System.Windows.Forms.TabPage();
            guna2GroupBox2 = new Guna.UI2.WinForms.Guna2GroupBox();
            richTextBox1 = new System.Windows.Forms.RichTextBox();
            guna2GroupBox1 = new Guna.UI2.WinForms.Guna2GroupBox();
            guna2Button5 = new Guna.UI2.WinForms.Guna2Button();
            guna2HtmlLabel8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            modLabel = new Guna.UI2.WinForms.Guna2HtmlLabel();
            guna2HtmlLabel6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            carsLinkAmount = new Guna.UI2.WinForms.Guna2HtmlLabel();
            guna2HtmlLabel3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            guna2Button1 = new Guna.UI2.WinForms.Guna2Button();
            carLabel = new Guna.UI2.WinForms.Guna2HtmlLabel();
            guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            tabPage3 = new System.Windows.Forms.TabPage();
            guna2GroupBox3 = new Guna.UI2.WinForms.Guna2GroupBox();
            guna2TextBox3 = new Guna.UI2.WinForms.Guna2TextBox();
            guna2HtmlLabel5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            guna2TextBox2 = new Guna.UI2.WinForms.Guna2TextBox();
            guna2HtmlLabel4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            guna2Button4 = new Guna.UI2.WinForms.Guna2Button();
            guna2Button3 = new Guna.UI2.WinForms.Guna2Button();
            guna2Button2 = new Guna.UI2.WinForms.Guna2Button();
            guna2TextBox1 = new Guna.UI2.WinForms.Guna2TextBox();
            guna2HtmlLabel2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            timer1 = new System.Windows.Forms.Timer(components);
            timer2 = new System.Windows.Forms.Timer(components);
            timer3 = new System.Windows.Forms.Timer(components);
            richTextBox2 = new System.Windows.Forms.RichTextBox();
            guna2TabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            guna2GroupBox2.SuspendLayout();
            guna2GroupBox1.SuspendLayout();
            tabPage3.SuspendLayout();
            guna2GroupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // guna2BorderlessForm1
            // 
            guna2BorderlessForm1.ContainerControl = this;
            guna2BorderlessForm1.DockIndicatorTransparencyValue = 0.6D;
            guna2BorderlessForm1.TransparentWhileDrag = true;
            // 
            // guna2TabControl1
            // 
            guna2TabControl1.Alignment = System.Windows.Forms.TabAlignment.Left;
            guna2TabControl1.Controls.Add(tabPage1);
            guna2TabControl1.Controls.Add(tabPage2);
            guna2TabControl1.Controls.Add(tabPage3);
            guna2TabControl1.ItemSize = new System.Drawing.Size(180, 40);
            guna2TabControl1.Location = new System.Drawing.Point(0, 0);
            guna2TabControl1.Name = "guna2TabControl1";
            guna2TabControl1.SelectedIndex = 0;
            guna2TabControl1.Size = new System.Drawing.Size(802, 453);
            guna2TabControl1.TabButtonHoverState.BorderColor = System.Drawing.Color.Empty;
            guna2TabControl1.TabButtonHoverState.FillColor = System.Drawing.Color.FromArgb(233, 118, 118);
            guna2TabControl1.TabButtonHoverState.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            guna2TabControl1.TabButtonHoverState.ForeColor = System.Drawing.Color.White;
            guna2TabControl1.TabButtonHoverState.InnerColor = System.Drawing.Color.White;
            guna2TabControl1.TabButtonIdleState.BorderColor = System.Drawing.Color.Empty;
            guna2TabControl1.TabButtonIdleState.FillColor = System.Drawing.Color.FromArgb(189, 118, 118);
            guna2TabControl1.TabButtonIdleState.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            guna2TabControl1.TabButtonIdleState.ForeColor = System.Drawing.Color.DimGray;
            guna2TabControl1.TabButtonIdleState.InnerColor = System.Drawing.Color.FromArgb(33, 42, 57);
            guna2TabControl1.TabButtonSelectedState.BorderColor = System.Drawing.Color.Empty;
            guna2TabControl1.TabButtonSelectedState.FillColor = System.Drawing.Color.FromArgb(233, 118, 118);
            guna2TabControl1.TabButtonSelectedState.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            guna2TabControl1.TabButtonSelectedState.ForeColor = System.Drawing.Color.White;
            guna2TabControl1.TabButtonSelectedState.InnerColor = System.Drawing.Color.White;
            guna2TabControl1.TabButtonSize = new System.Drawing.Size(180, 40);
            guna2TabControl1.TabIndex = 0;
            guna2TabControl1.TabMenuBackColor = System.Drawing.Color.FromArgb(41, 41, 41);
            // 
            // tabPage1
            // 
            tabPage1.BackColor = System.Drawing.Color.FromArgb(41, 41, 41);
            tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tabPage1.Controls.Add(richTextBox2);
            tabPage1.Controls.Add(guna2HtmlLabel9);
            tabPage1.Location = new System.Drawing.Point(184, 4);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(614, 445);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Home";
            // 
            // guna2HtmlLabel9
            // 
            guna2HtmlLabel9.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel9.ForeColor = System.Drawing.Color.FromArgb(233, 118, 118);
            guna2HtmlLabel9.Location = new System.Drawing.Point(6, 7);
            guna2HtmlLabel9.Name = "guna2HtmlLabel9";
            guna2HtmlLabel9.Size = new System.Drawing.Size(288, 17);
            guna2HtmlLabel9.TabIndex = 0;
            guna2HtmlLabel9.Text = "Welcome to GTA Toolbox, the all-in-one GTA installer.";
            // 
            // tabPage2
            // 
            tabPage2.BackColor = System.Drawing.Color.FromArgb(41, 41, 41);
            tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tabPage2.Controls.Add(guna2GroupBox2);
            tabPage2.Controls.Add(guna2GroupBox1);
            tabPage2.Location = new System.Drawing.Point(184, 4);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(614, 445);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Installer";
            // 
            // guna2GroupBox2
            // 
            guna2GroupBox2.BorderColor = System.Drawing.Color.FromArgb(233, 118, 118);
            guna2GroupBox2.Controls.Add(richTextBox1);
            guna2GroupBox2.CustomBorderColor = System.Drawing.Color.FromArgb(233, 118, 118);
            guna2GroupBox2.CustomizableEdges = customizableEdges1;
            guna2GroupBox2.FillColor = System.Drawing.Color.Transparent;
            guna2GroupBox2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            guna2GroupBox2.ForeColor = System.Drawing.Color.White;
            guna2GroupBox2.Location = new System.Drawing.Point(6, 164);
            guna2GroupBox2.Name = "guna2GroupBox2";
            guna2GroupBox2.ShadowDecoration.CustomizableEdges = customizableEdges2;
            guna2GroupBox2.Size = new System.Drawing.Size(597, 270);
            guna2GroupBox2.TabIndex = 2;
            guna2GroupBox2.Text = "Console";
            // 
            // richTextBox1
            // 
            richTextBox1.BackColor = System.Drawing.Color.FromArgb(41, 41, 41);
            richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            richTextBox1.ForeColor = System.Drawing.Color.White;
            richTextBox1.Location = new System.Drawing.Point(7, 43);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.ReadOnly = true;
            richTextBox1.Size = new System.Drawing.Size(587, 224);
            richTextBox1.TabIndex = 0;
            richTextBox1.Text = "";
            // 
            // guna2GroupBox1
            // 
            guna2GroupBox1.BorderColor = System.Drawing.Color.FromArgb(233, 118, 118);
            guna2GroupBox1.Controls.Add(guna2Button5);
            guna2GroupBox1.Controls.Add(guna2HtmlLabel8);
            guna2GroupBox1.Controls.Add(modLabel);
            guna2GroupBox1.Controls.Add(guna2HtmlLabel6);
            guna2GroupBox1.Controls.Add(carsLinkAmount);
            guna2GroupBox1.Controls.Add(guna2HtmlLabel3);
            guna2GroupBox1.Controls.Add(guna2Button1);
            guna2GroupBox1.Controls.Add(carLabel);
            guna2GroupBox1.Controls.Add(guna2HtmlLabel1);
            guna2GroupBox1.CustomBorderColor = System.Drawing.Color.FromArgb(233, 118, 118);
            guna2GroupBox1.CustomizableEdges = customizableEdges3;
            guna2GroupBox1.FillColor = System.Drawing.Color.Transparent;
            guna2GroupBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            guna2GroupBox1.ForeColor = System.Drawing.Color.White;
            guna2GroupBox1.Location = new System.Drawing.Point(6, 7);
            guna2GroupBox1.Name = "guna2GroupBox1";
            guna2GroupBox1.ShadowDecoration.CustomizableEdges = customizableEdges4;
            guna2GroupBox1.Size = new System.Drawing.Size(597, 151);
            guna2GroupBox1.TabIndex = 0;
            guna2GroupBox1.Text = "Information";
            // 
            // guna2Button5
            // 
            guna2Button5.CustomizableEdges = customizableEdges5;
            guna2Button5.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            guna2Button5.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            guna2Button5.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            guna2Button5.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            guna2Button5.FillColor = System.Drawing.Color.FromArgb(233, 118, 118);
            guna2Button5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            guna2Button5.ForeColor = System.Drawing.Color.White;
            guna2Button5.Location = new System.Drawing.Point(372, 124);
            guna2Button5.Name = "guna2Button5";
            guna2Button5.ShadowDecoration.CustomizableEdges = customizableEdges6;
            guna2Button5.Size = new System.Drawing.Size(120, 24);
            guna2Button5.TabIndex = 8;
            guna2Button5.Text = "Start Mod Install";
            guna2Button5.Click += guna2Button5_Click;
            // 
            // guna2HtmlLabel8
            // 
            guna2HtmlLabel8.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel8.ForeColor = System.Drawing.Color.FromArgb(233, 118, 118);
            guna2HtmlLabel8.Location = new System.Drawing.Point(146, 97);
            guna2HtmlLabel8.Name = "guna2HtmlLabel8";
            guna2HtmlLabel8.Size = new System.Drawing.Size(33, 17);
            guna2HtmlLabel8.TabIndex = 7;
            guna2HtmlLabel8.Text = "BETA!";
            // 
            // modLabel
            // 
            modLabel.BackColor = System.Drawing.Color.Transparent;
            modLabel.Location = new System.Drawing.Point(131, 97);
            modLabel.Name = "modLabel";
            modLabel.Size = new System.Drawing.Size(9, 17);
            modLabel.TabIndex = 6;
            modLabel.Text = "0";
            // 
            // guna2HtmlLabel6
            // 
            guna2HtmlLabel6.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel6.Location = new System.Drawing.Point(7, 97);
            guna2HtmlLabel6.Name = "guna2HtmlLabel6";
            guna2HtmlLabel6.Size = new System.Drawing.Size(118, 17);
            guna2HtmlLabel6.TabIndex = 5;
            guna2HtmlLabel6.Text = "Mods awaiting install:";
            // 
            // carsLinkAmount
            // 
            carsLinkAmount.BackColor = System.Drawing.Color.Transparent;
            carsLinkAmount.Location = new System.Drawing.Point(175, 74);
            carsLinkAmount.Name = "carsLinkAmount";
            carsLinkAmount.Size = new System.Drawing.Size(9, 17);
            carsLinkAmount.TabIndex = 4;
            carsLinkAmount.Text = "0";
            // 
            // guna2HtmlLabel3
            // 
            guna2HtmlLabel3.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel3.Location = new System.Drawing.Point(7, 74);
            guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            guna2HtmlLabel3.Size = new System.Drawing.Size(162, 17);
            guna2HtmlLabel3.TabIndex = 3;
            guna2HtmlLabel3.Text = "Cars awaiting install from link:";
            // 
            // guna2Button1
            // 
            guna2Button1.CustomizableEdges = customizableEdges7;
            guna2Button1.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            guna2Button1.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            guna2Button1.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            guna2Button1.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            guna2Button1.FillColor = System.Drawing.Color.FromArgb(233, 118, 118);
            guna2Button1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            guna2Button1.ForeColor = System.Drawing.Color.White;
            guna2Button1.Location = new System.Drawing.Point(498, 124);
            guna2Button1.Name = "guna2Button1";
            guna2Button1.ShadowDecoration.CustomizableEdges = customizableEdges8;
            guna2Button1.Size = new System.Drawing.Size(96, 24);
            guna2Button1.TabIndex = 2;
            guna2Button1.Text = "Start Install";
            guna2Button1.Click += guna2Button1_Click;
            // 
            // carLabel
            // 
            carLabel.BackColor = System.Drawing.Color.Transparent;
            carLabel.Location = new System.Drawing.Point(124, 51);
            carLabel.Name = "carLabel";
            carLabel.Size = new System.Drawing.Size(9, 17);
            carLabel.TabIndex = 1;
            carLabel.Text = "0";
            // 
            // guna2HtmlLabel1
            // 
            guna2HtmlLabel1.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel1.Location = new System.Drawing.Point(7, 51);
            guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            guna2HtmlLabel1.Size = new System.Drawing.Size(111, 17);
            guna2HtmlLabel1.TabIndex = 0;
            guna2HtmlLabel1.Text = "Cars awaiting install:";
            // 
            // tabPage3
            // 
            tabPage3.BackColor = System.Drawing.Color.FromArgb(41, 41, 41);
            tabPage3.Controls.Add(guna2GroupBox3);
            tabPage3.ForeColor = System.Drawing.Color.White;
            tabPage3.Location = new System.Drawing.Point(184, 4);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new System.Windows.Forms.Padding(3);
            tabPage3.Size = new System.Drawing.Size(614, 445);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Settings";
            // 
            // guna2GroupBox3
            // 
            guna2GroupBox3.BorderColor = System.Drawing.Color.FromArgb(233, 118, 118);
            guna2GroupBox3.Controls.Add(guna2TextBox3);
            guna2GroupBox3.Controls.Add(guna2HtmlLabel5);
            guna2GroupBox3.Controls.Add(guna2TextBox2);
            guna2GroupBox3.Controls.Add(guna2HtmlLabel4);
            guna2GroupBox3.Controls.Add(guna2Button4);
            guna2GroupBox3.Controls.Add(guna2Button3);
            guna2GroupBox3.Controls.Add(guna2Button2);
            guna2GroupBox3.Controls.Add(guna2TextBox1);
            guna2GroupBox3.Controls.Add(guna2HtmlLabel2);
            guna2GroupBox3.CustomBorderColor = System.Drawing.Color.FromArgb(233, 118, 118);
            guna2GroupBox3.CustomizableEdges = customizableEdges9;
            guna2GroupBox3.FillColor = System.Drawing.Color.FromArgb(41, 41, 41);
            guna2GroupBox3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            guna2GroupBox3.ForeColor = System.Drawing.Color.White;
            guna2GroupBox3.Location = new System.Drawing.Point(6, 8);
            guna2GroupBox3.Name = "guna2GroupBox3";
            guna2GroupBox3.ShadowDecoration.CustomizableEdges = customizableEdges10;
            guna2GroupBox3.Size = new System.Drawing.Size(598, 233);
            guna2GroupBox3.TabIndex = 0;
            guna2GroupBox3.Text = "Directories";
            // 
            // guna2TextBox3
            // 
            guna2TextBox3.BorderColor = System.Drawing.Color.FromArgb(233, 118, 118);
            guna2TextBox3.CustomizableEdges = customizableEdges11;
            guna2TextBox3.DefaultText = "";
            guna2TextBox3.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            guna2TextBox3.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            guna2TextBox3.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            guna2TextBox3.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            guna2TextBox3.FillColor = System.Drawing.Color.FromArgb(41, 41, 41);
            guna2TextBox3.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            guna2TextBox3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            guna2TextBox3.ForeColor = System.Drawing.Color.White;
            guna2TextBox3.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            guna2TextBox3.Location = new System.Drawing.Point(3, 162);
            guna2TextBox3.Name = "guna2TextBox3";
            guna2TextBox3.PasswordChar = '\0';
            guna2TextBox3.PlaceholderText = "";
            guna2TextBox3.SelectedText = "";
            guna2TextBox3.ShadowDecoration.CustomizableEdges = customizableEdges12;
            guna2TextBox3.Size = new System.Drawing.Size(592, 21);
            guna2TextBox3.TabIndex = 8;
            // 
            // guna2HtmlLabel5
            // 
            guna2HtmlLabel5.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel5.Location = new System.Drawing.Point(4, 141);
            guna2HtmlLabel5.Name = "guna2HtmlLabel5";
            guna2HtmlLabel5.Size = new System.Drawing.Size(76, 17);
            guna2HtmlLabel5.TabIndex = 7;
            guna2HtmlLabel5.Text = "GTA Directory";
            // 
            // guna2TextBox2
            // 
            guna2TextBox2.BorderColor = System.Drawing.Color.FromArgb(233, 118, 118);
            guna2TextBox2.CustomizableEdges = customizableEdges13;
            guna2TextBox2.DefaultText = "";
            guna2TextBox2.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            guna2TextBox2.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            guna2TextBox2.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            guna2TextBox2.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            guna2TextBox2.FillColor = System.Drawing.Color.FromArgb(41, 41, 41);
            guna2TextBox2.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            guna2TextBox2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            guna2TextBox2.ForeColor = System.Drawing.Color.White;
            guna2TextBox2.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            guna2TextBox2.Location = new System.Drawing.Point(3, 117);
            guna2TextBox2.Name = "guna2TextBox2";
            guna2TextBox2.PasswordChar = '\0';
            guna2TextBox2.PlaceholderText = "";
            guna2TextBox2.SelectedText = "";
            guna2TextBox2.ShadowDecoration.CustomizableEdges = customizableEdges14;
            guna2TextBox2.Size = new System.Drawing.Size(592, 21);
            guna2TextBox2.TabIndex = 6;
            // 
            // guna2HtmlLabel4
            // 
            guna2HtmlLabel4.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel4.Location = new System.Drawing.Point(3, 94);
            guna2HtmlLabel4.Name = "guna2HtmlLabel4";
            guna2HtmlLabel4.Size = new System.Drawing.Size(84, 17);
            guna2HtmlLabel4.TabIndex = 5;
            guna2HtmlLabel4.Text = "Mods Directory";
            // 
            // guna2Button4
            // 
            guna2Button4.CustomizableEdges = customizableEdges15;
            guna2Button4.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            guna2Button4.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            guna2Button4.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            guna2Button4.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            guna2Button4.FillColor = System.Drawing.Color.FromArgb(233, 118, 118);
            guna2Button4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            guna2Button4.ForeColor = System.Drawing.Color.White;
            guna2Button4.Location = new System.Drawing.Point(259, 208);
            guna2Button4.Name = "guna2Button4";
            guna2Button4.ShadowDecoration.CustomizableEdges = customizableEdges16;
            guna2Button4.Size = new System.Drawing.Size(106, 22);
            guna2Button4.TabIndex = 4;
            guna2Button4.Text = "Set GTA Folder";
            guna2Button4.Click += guna2Button4_Click;
            // 
            // guna2Button3
            // 
            guna2Button3.CustomizableEdges = customizableEdges17;
            guna2Button3.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            guna2Button3.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            guna2Button3.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            guna2Button3.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            guna2Button3.FillColor = System.Drawing.Color.FromArgb(233, 118, 118);
            guna2Button3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            guna2Button3.ForeColor = System.Drawing.Color.White;
            guna2Button3.Location = new System.Drawing.Point(371, 208);
            guna2Button3.Name = "guna2Button3";
            guna2Button3.ShadowDecoration.CustomizableEdges = customizableEdges18;
            guna2Button3.Size = new System.Drawing.Size(112, 22);
            guna2Button3.TabIndex = 3;
            guna2Button3.Text = "Set Mods Folder";
            guna2Button3.Click += guna2Button3_Click;
            // 
            // guna2Button2
            // 
            guna2Button2.CustomizableEdges = customizableEdges19;
            guna2Button2.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            guna2Button2.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            guna2Button2.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            guna2Button2.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            guna2Button2.FillColor = System.Drawing.Color.FromArgb(233, 118, 118);
            guna2Button2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            guna2Button2.ForeColor = System.Drawing.Color.White;
            guna2Button2.Location = new System.Drawing.Point(489, 208);
            guna2Button2.Name = "guna2Button2";
            guna2Button2.ShadowDecoration.CustomizableEdges = customizableEdges20;
            guna2Button2.Size = new System.Drawing.Size(106, 22);
            guna2Button2.TabIndex = 2;
            guna2Button2.Text = "Set Cars Folder";
            guna2Button2.Click += guna2Button2_Click;
            // 
            // guna2TextBox1
            // 
            guna2TextBox1.BorderColor = System.Drawing.Color.FromArgb(233, 118, 118);
            guna2TextBox1.CustomizableEdges = customizableEdges21;
            guna2TextBox1.DefaultText = "";
            guna2TextBox1.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            guna2TextBox1.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            guna2TextBox1.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            guna2TextBox1.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            guna2TextBox1.FillColor = System.Drawing.Color.FromArgb(41, 41, 41);
            guna2TextBox1.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            guna2TextBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            guna2TextBox1.ForeColor = System.Drawing.Color.White;
            guna2TextBox1.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            guna2TextBox1.Location = new System.Drawing.Point(3, 66);
            guna2TextBox1.Name = "guna2TextBox1";
            guna2TextBox1.PasswordChar = '\0';
            guna2TextBox1.PlaceholderText = "";
            guna2TextBox1.SelectedText = "";
            guna2TextBox1.ShadowDecoration.CustomizableEdges = customizableEdges22;
            guna2TextBox1.Size = new System.Drawing.Size(592, 21);
            guna2TextBox1.TabIndex = 1;
            // 
            // guna2HtmlLabel2
            // 
            guna2HtmlLabel2.BackColor = System.Drawing.Color.Transparent;
            guna2HtmlLabel2.Location = new System.Drawing.Point(3, 43);
            guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            guna2HtmlLabel2.Size = new System.Drawing.Size(77, 17);
            guna2HtmlLabel2.TabIndex = 0;
            guna2HtmlLabel2.Text = "Cars Directory";
            // 
            // timer1
            // 
            timer1.Tick += timer1_Tick;
            // 
            // timer2
            // 
            timer2.Tick += timer2_Tick;
            // 
            // richTextBox2
            // 
            richTextBox2.BackColor = System.Drawing.Color.FromArgb(41, 41, 41);
            richTextBox2.ForeColor = System.Drawing.Color.FromArgb(233, 118, 118);
            richTextBox2.Location = new System.Drawing.Point(6, 30);
            richTextBox2.Name = "richTextBox2";
            richTextBox2.ReadOnly = true;
            richTextBox2.Size = new System.Drawing.Size(587, 403);
            richTextBox2.TabIndex = 1;
            richTextBox2.Text = resources.GetString("richTextBox2.Text");
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(guna2TabControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "Form1";
            Text = "Form1";
            Load += Form1_Load;
            guna2TabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage2.ResumeLayout(false);
            guna2GroupBox2.ResumeLayout(false);
            guna2GroupBox1.ResumeLayout(false);
            guna2GroupBox1.PerformLayout();
            tabPage3.ResumeLayout(false);
            guna2GroupBox3.ResumeLayout(false);
            guna2GroupBox3.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private Guna.UI2.WinForms.Guna2BorderlessForm guna2BorderlessForm1;
        private Guna.UI2.WinForms.Guna2TabControl guna2TabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Guna.UI2.WinForms.Guna2GroupBox guna2GroupBox1;
        private Guna.UI2.WinForms.Guna2HtmlLabel carLabel;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel1;
        private Guna.UI2.WinForms.Guna2GroupBox guna2GroupBox2;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private Guna.UI2.WinForms.Guna2HtmlLabel carsLinkAmount;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel3;
        private Guna.UI2.WinForms.Guna2Button guna2Button1;
        private System.Windows.Forms.TabPage tabPage3;
        private Guna.UI2.WinForms.Guna2GroupBox guna2GroupBox3;
        private Guna.UI2.WinForms.Guna2TextBox guna2TextBox3;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel5;
        private Guna.UI2.WinForms.Guna2TextBox guna2TextBox2;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel4;
        private Guna.UI2.WinForms.Guna2Button guna2Button4;
        private Guna.UI2.WinForms.Guna2Button guna2Button3;
        private Guna.UI2.WinForms.Guna2Button guna2Button2;
        private Guna.UI2.WinForms.Guna2TextBox guna2TextBox1;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel2;
        private System.Windows.Forms.Timer timer1;
        private Guna.UI2.WinForms.Guna2HtmlLabel modLabel;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel6;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel8;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel9;
        private Guna.UI2.WinForms.Guna2Button guna2Button5;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.RichTextBox richTextBox2;
    }
}

/*
 * A Windows Forms dialog for editing the proxy's authentication settings, all kept in static
 * ClassData fields. On load it copies those fields and the user and group lists into its controls.
 * The user and group tabs are edited only in the list boxes. Save writes everything back to
 * ClassData and calls ClassData.updateData. Each user is held in listBox1 as one
 * "name;password;group" string, and load, add and save all depend on that three-part format.
 */
namespace FacilProxy
{
    using System;
    using System.ComponentModel;
    using System.DirectoryServices;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The base form supplies panel1 and label4, which InitializeComponent also lays out.
    /// </summary>
    public class frmUser : frmBase
    {
        private Button button2;
        private FolderBrowserDialog folderBrowserDialog1;
        private Button button3;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private ComboBox comboBox1;
        private Label label6;
        private Label label5;
        private TextBox textBox1;
        private TabPage tabPage2;
        private TextBox txtFormAuthLogonError;
        private Label label8;
        private TextBox txtFormAuthLogon;
        private Label label7;
        private Button button4;
        private ListBox listBox1;
        private TextBox txtUserName;
        private Label label9;
        private Button button5;
        private TextBox txtPassword;
        private Label label10;
        private TabPage tabPage3;
        private TextBox txtPortAD;
        private Label label12;
        private TextBox txtLdap;
        private Label label11;
        private TabPage tabPage4;
        private TextBox textBox3;
        private Label label14;
        private Button button6;
        private Button button7;
        private ListBox listBox2;
        private ComboBox comboBox2;
        private Label label13;
        private ComboBox cboUsuarioAD;
        /// <summary>
        /// Dispose disposes this only when it is not null; InitializeComponent here leaves it
        /// unset.
        /// </summary>
        private IContainer components = null;

        public frmUser()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent because ClassUtil.language is handed the controls, so
            // they must already exist; each gets a message key, and some keys are shared, such as
            // MSG3 for both Add buttons.
            ClassUtil.language(this.label6, "MSG49");
            ClassUtil.language(this.label5, "MSG50");
            ClassUtil.language(this.label7, "MSG51");
            ClassUtil.language(this.label8, "MSG52");
            ClassUtil.language(this.tabPage1, "MSG53");
            ClassUtil.language(this.tabPage4, "MSG54");
            ClassUtil.language(this.label14, "MSG55");
            ClassUtil.language(this.button7, "MSG3");
            ClassUtil.language(this.button6, "MSG4");
            ClassUtil.language(this.button2, "MSG15");
            ClassUtil.language(this.tabPage2, "MSG56");
            ClassUtil.language(this.label9, "MSG57");
            ClassUtil.language(this.label10, "MSG58");
            ClassUtil.language(this.label13, "MSG8");
            ClassUtil.language(this.button4, "MSG3");
            ClassUtil.language(this.button5, "MSG4");
            ClassUtil.language(this.tabPage3, "MSG59");
            ClassUtil.language(this.label11, "MSG60");
            ClassUtil.language(this.label12, "MSG61");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // These indexes follow the order of the items in comboBox1 and must match the
                // reverse mapping in frmUser_Load. If no index matches, the previous mode is kept.
                if (this.comboBox1.SelectedIndex == 0)
                {
                    ClassData.authenticationStart = "false";
                }
                else if (this.comboBox1.SelectedIndex == 1)
                {
                    ClassData.authenticationStart = "ad";
                }
                else if (this.comboBox1.SelectedIndex == 2)
                {
                    ClassData.authenticationStart = "fp";
                }
                ClassData.msgFormAuth = this.textBox1.Text;
                ClassData.msgFormAuthLogon = this.txtFormAuthLogon.Text;
                ClassData.msgFormAuthLogonError = this.txtFormAuthLogonError.Text;
                ClassData.ldapAD = this.txtLdap.Text;
                ClassData.portAD = this.txtPortAD.Text;
                // Both ClassData lists are cleared and rebuilt from the list boxes, so removals
                // made in the dialog are kept after saving.
                ClassData.listGroups.Clear();
                for (int i = 0; i != this.listBox2.Items.Count; i++)
                {
                    ClassData.listGroups.Add(this.listBox2.Items[i].ToString());
                }
                ClassData.listUsers.Clear();
                for (int j = 0; j != this.listBox1.Items.Count; j++)
                {
                    Auth auth = new Auth();
                    // Splitting on ';' gives exactly three parts because every add path strips ';'
                    // from its inputs; "ana;;G" splits into "ana", "" and "G", the empty password
                    // that directory users get.
                    auth.userName = this.listBox1.Items[j].ToString().Split(new char[] { ';' })[0];
                    auth.password = this.listBox1.Items[j].ToString().Split(new char[] { ';' })[1];
                    auth.group = this.listBox1.Items[j].ToString().Split(new char[] { ';' })[2];
                    ClassData.listUsers.Add(auth);
                }
                // Called only after every ClassData field and list has been replaced, so it sees
                // the full new state.
                ClassData.updateData();
                MessageBox.Show("Autenticação atualizado com sucesso !");
                // Reached only if nothing above threw; on an exception the message is shown and
                // the form stays open with its edits.
                base.Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show("Erro na autetnicação !" + exception.Message + exception.StackTrace);
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialog1.ShowDialog();
            this.textBox1.Text = this.folderBrowserDialog1.SelectedPath;
        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            // A visible cboUsuarioAD means directory mode, comboBox1 index 1; the user name then
            // comes from the directory list, and the password part is left empty whatever
            // txtPassword holds.
            if (this.cboUsuarioAD.Visible)
            {
                if (this.cboUsuarioAD.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("Data invalid !");
                    return;
                }
                // Directory user rows are built as name, two ';' and the group, so the password
                // part is empty; ';' is stripped from name and group so the row keeps three parts.
                this.listBox1.Items.Add(this.cboUsuarioAD.Text.Replace(";", "") + ";;" + this.comboBox2.Text.Replace(";", ""));
            }
            else
            {
                if (this.txtUserName.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("Data invalid !");
                    return;
                }
                // Example: name "bob", password "a;b" and group "G" give "bob;ab;G", because ';'
                // is removed from each part before joining.
                this.listBox1.Items.Add(this.txtUserName.Text.Replace(";", "") + ";" + this.txtPassword.Text.Replace(";", "") + ";" + this.comboBox2.Text.Replace(";", ""));
            }
            // Cleared in both modes; in directory mode the cboUsuarioAD selection stays as it was.
            this.txtUserName.Text = string.Empty;
            this.txtPassword.Text = string.Empty;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected SelectedIndex is -1, RemoveAt throws, and the empty catch
                // makes the click do nothing.
                this.listBox1.Items.RemoveAt(this.listBox1.SelectedIndex);
            }
            catch
            {
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                this.listBox2.Items.RemoveAt(this.listBox2.SelectedIndex);
            }
            catch
            {
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Groups added here go into listBox2 only; comboBox2 is filled in frmUser_Load, so it
            // shows only the groups loaded with the form.
            this.listBox2.Items.Add(this.textBox3.Text.Replace(";", ""));
            this.textBox3.Text = string.Empty;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox1.SelectedIndex == 1)
            {
                // Index 1 is the directory mode: the password label is hidden and the directory
                // user list takes the place of the typed user name.
                this.label10.Visible = false;
                this.cboUsuarioAD.Visible = true;
                try
                {
                    using (DirectoryEntry entry = new DirectoryEntry("LDAP://" + ClassData.ldapAD + ":" + ClassData.portAD))
                    using (DirectorySearcher searcher = new DirectorySearcher(entry) {
                        Filter = "(&(objectClass=user))",
                        PropertiesToLoad = { "samaccountname" }
                    })
                    using (SearchResultCollection resultCollection = searcher.FindAll())
                    {
                        if (resultCollection != null)
                        {
                            this.cboUsuarioAD.Items.Clear();
                            // Sorted keeps the account names in alphabetical order whatever order
                            // the search returns them in.
                            this.cboUsuarioAD.Sorted = true;
                            foreach (SearchResult result in resultCollection)
                            {
                                this.cboUsuarioAD.Items.Add((string) result.Properties["samaccountname"][0]);
                            }
                            // Any failure in this block, such as an unreachable server, is
                            // absorbed by the empty catch, and the combo keeps the items it had
                            // before.
                            this.cboUsuarioAD.SelectedIndex = 0;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            else
            {
                this.label10.Visible = true;
                this.cboUsuarioAD.Visible = false;
            }
        }

        private void frmUser_Load(object sender, EventArgs e)
        {
            this.textBox1.Text = ClassUtil.getXml(ClassData.msgFormAuth);
            this.txtFormAuthLogon.Text = ClassUtil.getXml(ClassData.msgFormAuthLogon);
            this.txtFormAuthLogonError.Text = ClassUtil.getXml(ClassData.msgFormAuthLogonError);
            this.txtLdap.Text = ClassUtil.getXml(ClassData.ldapAD);
            this.txtPortAD.Text = ClassUtil.getXml(ClassData.portAD);
            this.listBox1.Items.Clear();
            // Rows are rebuilt in the same "name;password;group" format that button2_Click splits.
            for (int i = 0; i != ClassData.listUsers.Count; i++)
            {
                this.listBox1.Items.Add((ClassData.listUsers[i] as Auth).userName + ";" + (ClassData.listUsers[i] as Auth).password + ";" + (ClassData.listUsers[i] as Auth).group);
            }
            this.comboBox2.Items.Clear();
            this.listBox2.Items.Clear();
            for (int j = 0; j != ClassData.listGroups.Count; j++)
            {
                this.listBox2.Items.Add(ClassData.listGroups[j].ToString());
                this.comboBox2.Items.Add(ClassData.listGroups[j].ToString());
            }
            if (this.comboBox2.Items.Count > 0)
            {
                this.comboBox2.SelectedIndex = 0;
            }
            // Index 0 is set first so that an unknown authenticationStart value falls back to the
            // first option. Each index change raises comboBox1_SelectedIndexChanged, so the value
            // "ad" runs the directory search while the form is loading.
            this.comboBox1.SelectedIndex = 0;
            if (ClassData.authenticationStart == "false")
            {
                this.comboBox1.SelectedIndex = 0;
            }
            else if (ClassData.authenticationStart == "ad")
            {
                this.comboBox1.SelectedIndex = 1;
            }
            else if (ClassData.authenticationStart == "fp")
            {
                this.comboBox1.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// Builds the four tabs and wires the Save, Add, Remove, combo-change and Load handlers.
        /// The order of the comboBox1 items must match the index-to-mode mapping used in
        /// button2_Click and frmUser_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.button2 = new Button();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.button3 = new Button();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.txtFormAuthLogonError = new TextBox();
            this.label8 = new Label();
            this.txtFormAuthLogon = new TextBox();
            this.label7 = new Label();
            this.comboBox1 = new ComboBox();
            this.label6 = new Label();
            this.label5 = new Label();
            this.textBox1 = new TextBox();
            this.tabPage4 = new TabPage();
            this.textBox3 = new TextBox();
            this.label14 = new Label();
            this.button6 = new Button();
            this.button7 = new Button();
            this.listBox2 = new ListBox();
            this.tabPage2 = new TabPage();
            this.comboBox2 = new ComboBox();
            this.label13 = new Label();
            this.txtPassword = new TextBox();
            this.label10 = new Label();
            this.txtUserName = new TextBox();
            this.label9 = new Label();
            this.button5 = new Button();
            this.button4 = new Button();
            this.listBox1 = new ListBox();
            this.tabPage3 = new TabPage();
            this.txtPortAD = new TextBox();
            this.label12 = new Label();
            this.txtLdap = new TextBox();
            this.label11 = new Label();
            this.cboUsuarioAD = new ComboBox();
            base.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            base.SuspendLayout();
            base.label4.Size = new Size(0xc9, 13);
            base.label4.Text = "Configuração de autenticação";
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Location = new Point(0x114, 0x13b);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x4b, 0x17);
            this.button2.TabIndex = 4;
            this.button2.Text = "Salvar";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button3.Location = new Point(0, 0);
            this.button3.Name = "button3";
            this.button3.Size = new Size(0x4b, 0x17);
            this.button3.TabIndex = 5;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new Point(2, 90);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(430, 0xdf);
            this.tabControl1.TabIndex = 9;
            this.tabPage1.Controls.Add(this.txtFormAuthLogonError);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.txtFormAuthLogon);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.comboBox1);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.textBox1);
            this.tabPage1.Location = new Point(4, 0x16);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(0x1a6, 0xc5);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Configuração";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.txtFormAuthLogonError.BorderStyle = BorderStyle.FixedSingle;
            this.txtFormAuthLogonError.Location = new Point(10, 0xa5);
            this.txtFormAuthLogonError.Multiline = true;
            this.txtFormAuthLogonError.Name = "txtFormAuthLogonError";
            this.txtFormAuthLogonError.ScrollBars = ScrollBars.Vertical;
            this.txtFormAuthLogonError.Size = new Size(0x197, 0x1d);
            this.txtFormAuthLogonError.TabIndex = 0x10;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(7, 0x95);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x76, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Mensagem não logado:";
            this.txtFormAuthLogon.BorderStyle = BorderStyle.FixedSingle;
            this.txtFormAuthLogon.Location = new Point(9, 110);
            this.txtFormAuthLogon.Multiline = true;
            this.txtFormAuthLogon.Name = "txtFormAuthLogon";
            this.txtFormAuthLogon.ScrollBars = ScrollBars.Vertical;
            this.txtFormAuthLogon.Size = new Size(0x197, 0x26);
            this.txtFormAuthLogon.TabIndex = 14;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(6, 0x5e);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x61, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Mensagem logado:";
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = FlatStyle.Flat;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] { "Desativado", "Microsoft Active Directory (AD)", "Usuários Fácil Proxy" });
            this.comboBox1.Location = new Point(0x52, 3);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(0x79, 0x15);
            this.comboBox1.TabIndex = 12;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            this.label6.AutoSize = true;
            this.label6.Location = new Point(3, 3);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x49, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Autenticação:";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(6, 0x19);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x7c, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Página de Autenticação:";
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.Location = new Point(9, 0x29);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = ScrollBars.Vertical;
            this.textBox1.Size = new Size(0x197, 0x34);
            this.textBox1.TabIndex = 10;
            this.tabPage4.Controls.Add(this.textBox3);
            this.tabPage4.Controls.Add(this.label14);
            this.tabPage4.Controls.Add(this.button6);
            this.tabPage4.Controls.Add(this.button7);
            this.tabPage4.Controls.Add(this.listBox2);
            this.tabPage4.Location = new Point(4, 0x16);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(0x1a6, 0xc5);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Grupos";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.textBox3.BorderStyle = BorderStyle.FixedSingle;
            this.textBox3.Location = new Point(10, 0x8f);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(0x15d, 20);
            this.textBox3.TabIndex = 0x16;
            this.label14.AutoSize = true;
            this.label14.Location = new Point(7, 0x80);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x53, 13);
            this.label14.TabIndex = 0x15;
            this.label14.Text = "Nome do grupo:";
            this.button6.FlatStyle = FlatStyle.Flat;
            this.button6.Location = new Point(0x156, 170);
            this.button6.Name = "button6";
            this.button6.Size = new Size(0x4b, 0x17);
            this.button6.TabIndex = 0x14;
            this.button6.Text = "Remover";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new EventHandler(this.button6_Click);
            this.button7.FlatStyle = FlatStyle.Flat;
            this.button7.Location = new Point(0x106, 170);
            this.button7.Name = "button7";
            this.button7.Size = new Size(0x4b, 0x17);
            this.button7.TabIndex = 0x13;
            this.button7.Text = "Adicionar";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new EventHandler(this.button7_Click);
            this.listBox2.BorderStyle = BorderStyle.FixedSingle;
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Location = new Point(3, 4);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new Size(0x1a0, 0x77);
            this.listBox2.TabIndex = 0x12;
            this.tabPage2.Controls.Add(this.cboUsuarioAD);
            this.tabPage2.Controls.Add(this.comboBox2);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.txtPassword);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.txtUserName);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.button5);
            this.tabPage2.Controls.Add(this.button4);
            this.tabPage2.Controls.Add(this.listBox1);
            this.tabPage2.Location = new Point(4, 0x16);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(0x1a6, 0xc5);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Usuários Fácil Proxy";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.FlatStyle = FlatStyle.Flat;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new Point(0x100, 140);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(0x91, 0x15);
            this.comboBox2.TabIndex = 0x13;
            this.label13.AutoSize = true;
            this.label13.Location = new Point(0xff, 0x7e);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x27, 13);
            this.label13.TabIndex = 0x12;
            this.label13.Text = "Grupo:";
            this.txtPassword.BorderStyle = BorderStyle.FixedSingle;
            this.txtPassword.Location = new Point(0x87, 0x8d);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(0x6d, 20);
            this.txtPassword.TabIndex = 0x11;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(0x84, 0x7e);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x29, 13);
            this.label10.TabIndex = 0x10;
            this.label10.Text = "Senha:";
            this.txtUserName.BorderStyle = BorderStyle.FixedSingle;
            this.txtUserName.Location = new Point(9, 0x8d);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(0x73, 20);
            this.txtUserName.TabIndex = 15;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(6, 0x7e);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x2e, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "Usuário:";
            this.button5.FlatStyle = FlatStyle.Flat;
            this.button5.Location = new Point(0x155, 0xa8);
            this.button5.Name = "button5";
            this.button5.Size = new Size(0x4b, 0x17);
            this.button5.TabIndex = 6;
            this.button5.Text = "Remover";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.button5_Click);
            this.button4.FlatStyle = FlatStyle.Flat;
            this.button4.Location = new Point(0x105, 0xa8);
            this.button4.Name = "button4";
            this.button4.Size = new Size(0x4b, 0x17);
            this.button4.TabIndex = 5;
            this.button4.Text = "Adicionar";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click_1);
            this.listBox1.BorderStyle = BorderStyle.FixedSingle;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(2, 2);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(0x1a0, 0x77);
            this.listBox1.TabIndex = 0;
            this.tabPage3.Controls.Add(this.txtPortAD);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.txtLdap);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Location = new Point(4, 0x16);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(0x1a6, 0xc5);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Microsoft Active Directory (AD)";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.txtPortAD.BorderStyle = BorderStyle.FixedSingle;
            this.txtPortAD.Location = new Point(6, 70);
            this.txtPortAD.Name = "txtPortAD";
            this.txtPortAD.Size = new Size(0xeb, 20);
            this.txtPortAD.TabIndex = 0x13;
            this.label12.AutoSize = true;
            this.label12.Location = new Point(3, 0x37);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x72, 13);
            this.label12.TabIndex = 0x12;
            this.label12.Text = "Porta do servidor (AD):";
            this.txtLdap.BorderStyle = BorderStyle.FixedSingle;
            this.txtLdap.Location = new Point(6, 0x1b);
            this.txtLdap.Name = "txtLdap";
            this.txtLdap.Size = new Size(0xeb, 20);
            this.txtLdap.TabIndex = 0x11;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(3, 12);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x63, 13);
            this.label11.TabIndex = 0x10;
            this.label11.Text = "IP do servidor (AD):";
            this.cboUsuarioAD.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboUsuarioAD.FlatStyle = FlatStyle.Flat;
            this.cboUsuarioAD.FormattingEnabled = true;
            this.cboUsuarioAD.Location = new Point(9, 0x8d);
            this.cboUsuarioAD.Name = "cboUsuarioAD";
            this.cboUsuarioAD.Size = new Size(0xeb, 0x15);
            this.cboUsuarioAD.TabIndex = 20;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(0x1b7, 0x158);
            base.Controls.Add(this.tabControl1);
            base.Controls.Add(this.button3);
            base.Controls.Add(this.button2);
            base.Name = "frmUser";
            base.Load += new EventHandler(this.frmUser_Load);
            base.Controls.SetChildIndex(this.button2, 0);
            base.Controls.SetChildIndex(this.button3, 0);
            base.Controls.SetChildIndex(base.panel1, 0);
            base.Controls.SetChildIndex(this.tabControl1, 0);
            base.panel1.ResumeLayout(false);
            base.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            base.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container when one exists, then lets the base form release
            // its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

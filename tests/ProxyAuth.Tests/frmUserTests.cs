/*
 * Drives frmUser end to end. Each test writes settings.xml, loads it through ClassData and shows
 * the form, then reads or changes private controls through reflection and presses buttons with
 * click. All tests share that file and ClassData's static fields, so every test rewrites the file
 * first and does not depend on an earlier test. xUnit runs the tests of one class one after
 * another, which keeps them from overwriting each other's file. Saved changes are checked by
 * building a fresh form with start, which rereads the file.
 */
namespace FacilProxy.Tests
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Xunit;

    // Each test starts the window as Program.Main does: the settings file, ClassData.loadData(), frmUser.
    public class frmUserTests
    {
        /// <summary>
        /// Two groups in this order; listBox2 and comboBox2 are expected to list them as staff,
        /// admin.
        /// </summary>
        private const string staffAndAdmin = "<group>staff</group><group>admin</group>";
        /// <summary>
        /// One user, which listBox1 shows as "ana;pw;staff", with the fields joined by semicolons.
        /// </summary>
        private const string ana = "<Auth><userName>ana</userName><password>pw</password><group>staff</group></Auth>";

        /// <summary>
        /// mode, ldapAD and portAD are pasted into the XML unescaped, so they must be plain text.
        /// </summary>
        private static frmUser open(string mode, string ldapAD, string portAD)
        {
            // The three messages use bare "\n" breaks so the tests can check that the form shows
            // them as "\r\n".
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.xml"),
                "<ClassData><authenticationStart>" + mode + "</authenticationStart>" +
                "<msgFormAuth>page\nline 2</msgFormAuth><msgFormAuthLogon>in\nline 2</msgFormAuthLogon>" +
                "<msgFormAuthLogonError>out\nline 2</msgFormAuthLogonError><ldapAD>" + ldapAD + "</ldapAD>" +
                "<portAD>" + portAD + "</portAD><listGroups>" + staffAndAdmin + "</listGroups>" +
                "<listUsers>" + ana + "</listUsers></ClassData>");
            return start();
        }

        private static frmUser start()
        {
            ClassData.loadData();
            frmUser form = new frmUser();
            form.Show();
            // Handles pending window messages so the form is shown and laid out before any
            // assertion reads it.
            Application.DoEvents();
            return form;
        }

        private static T get<T>(frmUser form, string name)
        {
            // An unknown field name makes GetField return null, and the GetValue call then throws
            // NullReferenceException.
            return (T) typeof(frmUser).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static string[] items(IList list)
        {
            return list.Cast<object>().Select(item => item.ToString()).ToArray();
        }

        // Shows the tab page, clicks the button and gives back the text of the message box that the
        // click opened (Mono keeps it in msgbox_text), closing that box; null when none opened.
        private static string click(frmUser form, string tabPage, string button)
        {
            // Selects the tab first so its button is shown before it is pressed.
            get<TabControl>(form, "tabControl1").SelectedTab = get<TabPage>(form, tabPage);
            Application.DoEvents();
            string message = null;
            // PerformClick does not return while a message box is open, because the box runs its
            // own modal loop. That loop still pumps this timer, and its tick closes the box so the
            // click can finish.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // OpenForms is copied because Close removes the box from it during the loop.
                    foreach (Form box in new ArrayList(Application.OpenForms))
                    {
                        if (box.GetType().Name == "MessageBoxForm")
                        {
                            message = (string) box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                            box.Close();
                        }
                    }
                };
                timer.Start();
                get<Button>(form, button).PerformClick();
            }
            // Stays null when no box opened: without a modal loop nothing pumps messages, so the
            // timer is disposed before it ever ticks.
            return message;
        }

        /// <summary>
        /// Checks that the title sits in the top-docked header panel and that the tab control
        /// starts below it rather than under it.
        /// </summary>
        [Fact]
        public void WindowOpensWithTitleInHeader()
        {
            frmUser form = open("false", "", "389");
            Panel header = form.panel1;
            Assert.True(form.Visible);
            Assert.Equal("Configuração de autenticação", form.label4.Text);
            Assert.Same(header, form.label4.Parent);
            Assert.Equal(DockStyle.Top, header.Dock);
            Assert.True(get<TabControl>(form, "tabControl1").Top >= header.Bottom);
        }

        [Fact]
        public void LabelsComeFromLanguageFile()
        {
            frmUser form = open("false", "", "389");
            Assert.Equal("Authentication:", get<Label>(form, "label6").Text);
            Assert.Equal("Users", get<TabPage>(form, "tabPage2").Text);
            Assert.Equal("Add", get<Button>(form, "button4").Text);
            Assert.Equal("Save", get<Button>(form, "button2").Text);
            Assert.Equal("Server port (AD):", get<Label>(form, "label12").Text);
        }

        /// <summary>
        /// Mode "fp" shows as index 2, each message comes back with "\n" turned into "\r\n", and
        /// users appear as name;password;group.
        /// </summary>
        [Fact]
        public void OpensWithStoredSettings()
        {
            frmUser form = open("fp", "dc.proxy.local", "636");
            Assert.Equal(2, get<ComboBox>(form, "comboBox1").SelectedIndex);
            Assert.Equal("page\r\nline 2", get<TextBox>(form, "textBox1").Text);
            Assert.Equal("in\r\nline 2", get<TextBox>(form, "txtFormAuthLogon").Text);
            Assert.Equal("out\r\nline 2", get<TextBox>(form, "txtFormAuthLogonError").Text);
            Assert.Equal("dc.proxy.local", get<TextBox>(form, "txtLdap").Text);
            Assert.Equal("636", get<TextBox>(form, "txtPortAD").Text);
            Assert.Equal(new[] { "staff", "admin" }, items(get<ListBox>(form, "listBox2").Items));
            Assert.Equal(new[] { "staff", "admin" }, items(get<ComboBox>(form, "comboBox2").Items));
            Assert.Equal(new[] { "ana;pw;staff" }, items(get<ListBox>(form, "listBox1").Items));
        }

        [Fact]
        public void ModeIsStoredByIndexAndShownAgain()
        {
            string[] modes = { "false", "ad", "fp" };
            // Each pass opens with stored mode "fp", saves index i and reopens. Indexes 0, 1 and 2
            // store "false", "ad" and "fp".
            for (int i = 0; i != modes.Length; i++)
            {
                frmUser form = open("fp", "", "389");
                get<ComboBox>(form, "comboBox1").SelectedIndex = i;
                click(form, "tabPage1", "button2");
                Assert.Equal(i, get<ComboBox>(start(), "comboBox1").SelectedIndex);
                Assert.Equal(modes[i], ClassData.authenticationStart);
            }
            // A mode string other than the three falls back to index 0.
            Assert.Equal(0, get<ComboBox>(open("unknown", "", "389"), "comboBox1").SelectedIndex);
        }

        [Fact]
        public void GroupsAreAddedAndRemoved()
        {
            frmUser form = open("fp", "", "389");
            ListBox groups = get<ListBox>(form, "listBox2");
            // The semicolon is dropped when the group is added, so "new;group" is stored as
            // "newgroup".
            get<TextBox>(form, "textBox3").Text = "new;group";
            click(form, "tabPage4", "button7");
            Assert.Equal(new[] { "staff", "admin", "newgroup" }, items(groups.Items));
            Assert.Equal("", get<TextBox>(form, "textBox3").Text);
            // With nothing selected, remove leaves all three groups in place.
            groups.SelectedIndex = -1;
            click(form, "tabPage4", "button6");
            Assert.Equal(3, groups.Items.Count);
            groups.SelectedIndex = 0;
            click(form, "tabPage4", "button6");
            Assert.Equal(new[] { "admin", "newgroup" }, items(groups.Items));
        }

        [Fact]
        public void UsersAreAddedRefusedWithoutNameAndRemoved()
        {
            frmUser form = open("fp", "", "389");
            ListBox users = get<ListBox>(form, "listBox1");
            // Semicolons are stripped from both fields, so "bob;" and "se;cret" are stored as bob
            // and secret; index 1 of comboBox2 is admin.
            get<TextBox>(form, "txtUserName").Text = "bob;";
            get<TextBox>(form, "txtPassword").Text = "se;cret";
            get<ComboBox>(form, "comboBox2").SelectedIndex = 1;
            Assert.Null(click(form, "tabPage2", "button4"));
            Assert.Equal(new[] { "ana;pw;staff", "bob;secret;admin" }, items(users.Items));
            Assert.Equal("", get<TextBox>(form, "txtPassword").Text);
            // A name that is only whitespace is refused with a message and adds nothing.
            get<TextBox>(form, "txtUserName").Text = " ";
            Assert.Equal("Data invalid !", click(form, "tabPage2", "button4"));
            Assert.Equal(2, users.Items.Count);
            users.SelectedIndex = 0;
            click(form, "tabPage2", "button5");
            Assert.Equal(new[] { "bob;secret;admin" }, items(users.Items));
        }

        [Fact]
        public void SaveStoresEverythingForTheNextStart()
        {
            frmUser form = open("false", "", "389");
            get<TextBox>(form, "textBox1").Text = "new page\r\nsecond";
            get<TextBox>(form, "txtFormAuthLogon").Text = "welcome";
            get<TextBox>(form, "txtFormAuthLogonError").Text = "log in\r\nfirst";
            get<TextBox>(form, "txtLdap").Text = "dc.proxy.local";
            get<TextBox>(form, "txtPortAD").Text = "636";
            get<ListBox>(form, "listBox2").Items.Add("guests");
            // Items added straight to the list boxes persist too, so save takes its data from the
            // lists.
            get<ListBox>(form, "listBox1").Items.Add("bob;secret;guests");
            // Saving shows a confirmation and closes the form, which the IsDisposed check
            // confirms.
            Assert.Equal("Autenticação atualizado com sucesso !", click(form, "tabPage1", "button2"));
            Assert.True(form.IsDisposed);

            // A fresh form built from the rewritten file must show every value, with line breaks
            // kept as "\r\n".
            frmUser again = start();
            Assert.Equal("new page\r\nsecond", get<TextBox>(again, "textBox1").Text);
            Assert.Equal("welcome", get<TextBox>(again, "txtFormAuthLogon").Text);
            Assert.Equal("log in\r\nfirst", get<TextBox>(again, "txtFormAuthLogonError").Text);
            Assert.Equal("dc.proxy.local", get<TextBox>(again, "txtLdap").Text);
            Assert.Equal("636", get<TextBox>(again, "txtPortAD").Text);
            Assert.Equal(new[] { "staff", "admin", "guests" }, items(get<ListBox>(again, "listBox2").Items));
            Assert.Equal(new[] { "ana;pw;staff", "bob;secret;guests" }, items(get<ListBox>(again, "listBox1").Items));
        }

        // Needs the directory stand-in: stubs/ldap/start.sh (127.0.0.1, port 3389).
        [Fact]
        public void DirectoryModeListsAndAddsDirectoryUsers()
        {
            // Port 1 reaches no directory server: the picker stays empty and the form still opens
            // instead of failing.
            frmUser unreachable = open("ad", "127.0.0.1", "1");
            Assert.Empty(get<ComboBox>(unreachable, "cboUsuarioAD").Items);
            Assert.True(unreachable.Visible);

            // At port 3389 the directory returns three users, listed in this order.
            frmUser form = open("ad", "127.0.0.1", "3389");
            ComboBox picker = get<ComboBox>(form, "cboUsuarioAD");
            Assert.Equal(new[] { "ana", "bruno", "carla" }, items(picker.Items));
            picker.SelectedIndex = 1;
            get<ComboBox>(form, "comboBox2").SelectedIndex = 1;
            // Adding a directory user takes the name from the picker and leaves the password
            // empty, giving "bruno;;admin".
            click(form, "tabPage2", "button4");
            Assert.Equal(new[] { "ana;pw;staff", "bruno;;admin" }, items(get<ListBox>(form, "listBox1").Items));
            // Saves from the users tab, then reloads to check that the empty password comes back
            // from the file as an empty string.
            click(form, "tabPage2", "button2");
            ClassData.loadData();
            Auth bruno = (Auth) ClassData.listUsers[1];
            Assert.Equal(new[] { "bruno", "", "admin" }, new[] { bruno.userName, bruno.password, bruno.group });
        }
    }
}

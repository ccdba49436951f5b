/*
 * Keeps the program's settings in static fields and two lists, read from settings.xml beside the
 * executable and written back to it. loadData fills six text settings, the group names and the
 * user entries. updateData writes the same element names in the same nesting, so a file it writes
 * loads again. The state is process-wide, so loadData must run before anything reads these fields,
 * as Program.Main does.
 */
namespace FacilProxy
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Text;
    using System.Xml;

    public static class ClassData
    {
        public static string authenticationStart;
        public static string msgFormAuth;
        public static string msgFormAuthLogon;
        public static string msgFormAuthLogonError;
        public static string ldapAD;
        public static string portAD;
        /// <summary>
        /// Group names as strings, in file order.
        /// </summary>
        public static ArrayList listGroups = new ArrayList();
        /// <summary>
        /// Holds Auth entries; the foreach in updateData casts each item to Auth, so any other item
        /// type throws there.
        /// </summary>
        public static ArrayList listUsers = new ArrayList();
        /// <summary>
        /// Resolved from the application base directory, not the current directory, so both methods
        /// use the same file wherever the process starts.
        /// </summary>
        private static readonly string fileData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.xml");

        public static void loadData()
        {
            XmlDocument document = new XmlDocument();
            document.Load(fileData);
            XmlElement root = document.DocumentElement;
            // The indexer returns null for a missing child element, so an absent setting throws
            // here and stops the load.
            authenticationStart = root["authenticationStart"].InnerText;
            msgFormAuth = root["msgFormAuth"].InnerText;
            msgFormAuthLogon = root["msgFormAuthLogon"].InnerText;
            msgFormAuthLogonError = root["msgFormAuthLogonError"].InnerText;
            ldapAD = root["ldapAD"].InnerText;
            portAD = root["portAD"].InnerText;
            // Clearing first lets loadData run again, as the tests do, without duplicating groups
            // or users.
            listGroups.Clear();
            foreach (XmlNode node in root.SelectNodes("listGroups/group"))
            {
                listGroups.Add(node.InnerText);
            }
            listUsers.Clear();
            foreach (XmlNode node in root.SelectNodes("listUsers/Auth"))
            {
                Auth auth = new Auth();
                auth.userName = node["userName"].InnerText;
                auth.password = node["password"].InnerText;
                auth.group = node["group"].InnerText;
                listUsers.Add(auth);
            }
        }

        public static void updateData()
        {
            // The writer replaces the whole file, so anything not held in these fields is lost.
            using (XmlTextWriter writer = new XmlTextWriter(fileData, Encoding.UTF8))
            {
                writer.Formatting = Formatting.Indented;
                writer.WriteStartElement("ClassData");
                writer.WriteElementString("authenticationStart", authenticationStart);
                writer.WriteElementString("msgFormAuth", msgFormAuth);
                writer.WriteElementString("msgFormAuthLogon", msgFormAuthLogon);
                writer.WriteElementString("msgFormAuthLogonError", msgFormAuthLogonError);
                writer.WriteElementString("ldapAD", ldapAD);
                writer.WriteElementString("portAD", portAD);
                writer.WriteStartElement("listGroups");
                foreach (string group in listGroups)
                {
                    writer.WriteElementString("group", group);
                }
                writer.WriteEndElement();
                writer.WriteStartElement("listUsers");
                foreach (Auth auth in listUsers)
                {
                    writer.WriteStartElement("Auth");
                    writer.WriteElementString("userName", auth.userName);
                    writer.WriteElementString("password", auth.password);
                    writer.WriteElementString("group", auth.group);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }
    }
}

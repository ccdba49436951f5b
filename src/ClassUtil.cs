/*
 * Form helpers: normalising line breaks for multiline text boxes, and setting a control's text
 * from language.xml, which is read on first use and then cached.
 */
namespace FacilProxy
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;

    public static class ClassUtil
    {
        private static XmlDocument languageXml;

        /// <summary>
        /// Example: "a\nb" and "a\r\nb" both become "a\r\nb"; replacing "\r\n" first stops
        /// "\r\r\n".
        /// </summary>
        public static string getXml(string value)
        {
            // The XML reader gives line breaks back as "\n"; a multiline TextBox needs "\r\n".
            return value.Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        public static void language(Control control, string key)
        {
            if (languageXml == null)
            {
                languageXml = new XmlDocument();
                languageXml.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "language.xml"));
            }
            control.Text = languageXml.DocumentElement[key].InnerText;
        }
    }
}

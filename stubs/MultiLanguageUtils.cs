// Stand-in for the maker's language library Nova.Resource.Language (MultiLanguageUtils).
// The language file is plain XML: under the root, an element named after the form (its Text
// attribute: the form's title) with one child per control (element name = control Name, Text
// attribute), and an element named after each string section with one child per key.
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Nova.Resource.Language
{
    public static class MultiLanguageUtils
    {
        public static void UpdateLanguage(string langFileName, Form form)
        {
            XElement formElement = XDocument.Load(langFileName).Root.Element(form.Name);
            if (formElement == null)
            {
                return;
            }
            form.Text = (string)formElement.Attribute("Text") ?? form.Text;
            foreach (XElement controlElement in formElement.Elements())
            {
                foreach (System.Windows.Forms.Control control in form.Controls.Find(controlElement.Name.LocalName, true))
                {
                    control.Text = (string)controlElement.Attribute("Text") ?? control.Text;
                }
            }
        }

        public static void ReadLanguageResource(string langFileName, string section, ref Hashtable table)
        {
            table = new Hashtable();
            XElement sectionElement = XDocument.Load(langFileName).Root.Element(section);
            foreach (XElement keyElement in sectionElement?.Elements() ?? Enumerable.Empty<XElement>())
            {
                table[keyElement.Name.LocalName] = (string)keyElement.Attribute("Text");
            }
        }
    }
}

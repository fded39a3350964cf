/*
 * Gives controls and menu items the text of the current language. A control or item whose Tag
 * names a text gets that text. The texts are kept in lang/<language>.txt beside the library, one
 * "TAG=text" per line. In edit mode EditText lets the user change the text of a clicked control,
 * and stores it in the same file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CyraTro.Core
{
    public class TranslatorObject
    {
        private Dictionary<string, string> m_texts = new Dictionary<string, string>();
        private string m_fileName;
        private bool m_editMode;

        public TranslatorObject(string language)
        {
            m_fileName = Path.Combine(Path.GetDirectoryName(typeof(TranslatorObject).Assembly.Location),
                                      "lang", language.ToLower() + ".txt");
            if (File.Exists(m_fileName))
            {
                foreach (string line in File.ReadAllLines(m_fileName, Encoding.UTF8))
                {
                    int separator = line.IndexOf('=');
                    if (separator > 0)
                    {
                        m_texts[line.Substring(0, separator)] = line.Substring(separator + 1);
                    }
                }
            }
        }

        public void SetTranslatorMode(bool edit)
        {
            m_editMode = edit;
        }

        /// <summary>
        /// The text of a tag, or the tag itself when the language has no text for it.
        /// </summary>
        internal string GetText(string tag)
        {
            string text;
            return m_texts.TryGetValue(tag, out text) ? text : tag;
        }

        public void TranslateTextsAntToolTips(Control control, ToolTip toolTip)
        {
            string tag = control.Tag as string;
            if (tag != null && m_texts.ContainsKey(tag))
            {
                control.Text = m_texts[tag];
            }
            foreach (Control child in control.Controls)
            {
                TranslateTextsAntToolTips(child, toolTip);
            }
        }

        public void TranslateMenu(MenuStrip menu)
        {
            TranslateItems(menu.Items);
        }

        private void TranslateItems(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                string tag = item.Tag as string;
                if (tag != null && m_texts.ContainsKey(tag))
                {
                    item.Text = m_texts[tag];
                }
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem != null)
                {
                    TranslateItems(menuItem.DropDownItems);
                }
            }
        }

        /// <summary>
        /// In edit mode, asks for a new text for the tag of the clicked control and stores it. OK
        /// when a text was stored.
        /// </summary>
        public DialogResult EditText(object sender, MouseEventArgs e)
        {
            Control control = sender as Control;
            string tag = (control != null) ? control.Tag as string : null;
            if (!m_editMode || String.IsNullOrEmpty(tag))
            {
                return DialogResult.Cancel;
            }

            using (Form dialog = new Form())
            {
                TextBox textBox = new TextBox();
                Button okButton = new Button();
                dialog.Text = tag;
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ClientSize = new Size(400, 60);
                textBox.SetBounds(8, 8, 384, 20);
                textBox.Text = GetText(tag);
                okButton.SetBounds(316, 32, 76, 23);
                okButton.Text = "OK";
                okButton.DialogResult = DialogResult.OK;
                dialog.AcceptButton = okButton;
                dialog.Controls.Add(textBox);
                dialog.Controls.Add(okButton);
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return DialogResult.Cancel;
                }
                m_texts[tag] = textBox.Text;
            }

            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> text in m_texts)
            {
                lines.Add(text.Key + "=" + text.Value);
            }
            File.WriteAllLines(m_fileName, lines, Encoding.UTF8);
            return DialogResult.OK;
        }
    }
}

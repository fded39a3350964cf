/*
 * Debug window: lists the values the program keeps in its registry key and saves the edits.
 */
using System.Windows.Forms;

namespace JalvariaProject.Core
{
    public partial class RegistryConfigForm : Form
    {
        /// <summary>
        /// Fills the grid with one row per value name in the per-user application registry key,
        /// showing each value as the grid formats the object that GetValue returns.
        /// </summary>
        public RegistryConfigForm()
        {
            InitializeComponent();
            foreach (string name in Application.UserAppDataRegistry.GetValueNames())
            {
                valuesGridView.Rows.Add(name, Application.UserAppDataRegistry.GetValue(name));
            }
        }

        private void saveButton_Click(object sender, System.EventArgs e)
        {
            // Commits a cell still being edited, so its new text is in Value before the loop reads
            // it.
            valuesGridView.EndEdit();
            foreach (DataGridViewRow row in valuesGridView.Rows)
            {
                // Rows without a name are skipped.
                if (row.Cells[0].Value != null)
                {
                    // Every value is written back as a string, and an emptied value cell becomes
                    // an empty string.
                    Application.UserAppDataRegistry.SetValue(row.Cells[0].Value.ToString(), (row.Cells[1].Value ?? "").ToString());
                }
            }
            Close();
        }
    }
}

/*
 * A small window with one auto-sized label listing how to use each tool.
 */
using System.Windows.Forms;

namespace hoi4_deleteandloadcode
{
    public class InfoForm : Form
    {
        private System.Windows.Forms.Label lblInfo;
        public InfoForm()
        {
            InitializeComponent();
        }
        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(12, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Text = "How to use this tool:\n\n" +
                "1. Press Select Mod Folder and pick the root folder of your mod.\n" +
                "2. State Fix: sets one manpower and state category in every state file.\n" +
                "3. Country Files: replaces the country history files with the downloaded set.\n" +
                "4. Remove Files: deletes the mod folders that are not needed.\n" +
                "5. Country Creator: fill in every field and press Create Country.\n" +
                "6. Country States: gives the listed states to a country, with its capital.\n" +
                "7. Airports and Rocket Sites: adds a line for each state to both map lists.";
            // 
            // InfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 190);
            this.Controls.Add(this.lblInfo);
            this.MaximizeBox = false;
            this.Name = "InfoForm";
            this.Text = "Info";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

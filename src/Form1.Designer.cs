using System.Drawing;
using System.Windows.Forms;

namespace OST_To_PST_Converter
{
    partial class Form1
    {
        internal Label lblStatus = new Label();
        internal TextBox txtKey = new TextBox();
        internal Button btnActivate = new Button();

        private void InitializeComponent()
        {
            lblStatus.SetBounds(12, 12, 360, 20);
            txtKey.SetBounds(12, 40, 260, 20);
            btnActivate.SetBounds(280, 38, 92, 24);
            btnActivate.Text = "Activate";
            btnActivate.Click += btnActivate_Click;
            Controls.AddRange(new Control[] { lblStatus, txtKey, btnActivate });
            ClientSize = new Size(384, 74);
            Text = "OST To PST Converter";
        }
    }
}

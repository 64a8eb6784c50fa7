// Stands in for IDUtils.FrmTamam, the ERP's modal message with an OK button.
using System.Drawing;
using System.Windows.Forms;

namespace IDUtils
{
    public class FrmTamam : Form
    {
        private readonly Label lblMesaj;

        public FrmTamam(string mesaj)
        {
            Name = "FrmTamam";
            Text = "Bilgi";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(16);

            lblMesaj = new Label { Name = "lblMesaj", Text = mesaj ?? "", AutoSize = true, MaximumSize = new Size(480, 0), Margin = new Padding(0, 0, 0, 12) };
            Button btnTamam = new Button { Name = "btnTamam", Text = "Tamam", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right, AutoSize = true };
            TableLayoutPanel yerlesim = new TableLayoutPanel { ColumnCount = 1, RowCount = 2, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Dock = DockStyle.Fill, MinimumSize = new Size(240, 0) };
            yerlesim.Controls.Add(lblMesaj, 0, 0);
            yerlesim.Controls.Add(btnTamam, 0, 1);
            Controls.Add(yerlesim);
            AcceptButton = btnTamam;
            CancelButton = btnTamam;
        }
    }
}

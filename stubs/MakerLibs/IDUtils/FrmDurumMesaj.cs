// Stands in for IDUtils.FrmDurumMesaj, the ERP's non-modal summary of a bulk send.
using System.Drawing;
using System.Windows.Forms;

namespace IDUtils
{
    public class FrmDurumMesaj : Form
    {
        public Label lblIslemSayisi;
        public Label lblBasarili;
        public Label lblBasarisiz;
        public RichTextBox txtDurum;

        public FrmDurumMesaj()
        {
            Name = "FrmDurumMesaj";
            Text = "Gönderim Sonucu";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(760, 480);

            lblIslemSayisi = new Label { Name = "lblIslemSayisi", AutoSize = true, Text = "0" };
            lblBasarili = new Label { Name = "lblBasarili", AutoSize = true, Text = "0", ForeColor = Color.DarkGreen };
            lblBasarisiz = new Label { Name = "lblBasarisiz", AutoSize = true, Text = "0", ForeColor = Color.DarkRed };
            txtDurum = new RichTextBox { Name = "txtDurum", Dock = DockStyle.Fill, ReadOnly = true, BackColor = SystemColors.Window };

            FlowLayoutPanel ozet = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(6) };
            ozet.Controls.Add(new Label { Text = "İşlem Sayısı:", AutoSize = true });
            ozet.Controls.Add(lblIslemSayisi);
            ozet.Controls.Add(new Label { Text = "Başarılı:", AutoSize = true });
            ozet.Controls.Add(lblBasarili);
            ozet.Controls.Add(new Label { Text = "Başarısız:", AutoSize = true });
            ozet.Controls.Add(lblBasarisiz);

            Controls.Add(txtDurum);
            Controls.Add(ozet);
        }
    }
}

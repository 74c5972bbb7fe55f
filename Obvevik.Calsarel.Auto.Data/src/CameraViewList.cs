using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Obvevik.Calsarel.Auto.Data
{
    /// <summary>
    /// Окно снимков с камер: в режиме GetCameraImage снимки берутся по ScreenShotUri каждой камеры,
    /// в режиме notVisibleList показываются переданные изображения. Показанные снимки - в GetImages.
    /// </summary>
    public class CameraViewList : Form
    {
        public enum ShowModeView { GetCameraImage, notVisibleList }

        public class CameraViewListData
        {
            public ShowModeView Mode { get; set; }
            public List<CameraData> Cameras { get; } = new List<CameraData>();
            public List<Bitmap> Images { get; } = new List<Bitmap>();
        }

        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

        /// <summary>Показанные снимки</summary>
        public List<Bitmap> GetImages { get; } = new List<Bitmap>();

        public CameraViewList()
        {
            Text = "Камеры";
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            Size = new Size(350, 560);
            Controls.Add(panel);
        }

        public void Show(IWin32Window owner, CameraViewListData data)
        {
            if (data.Mode == ShowModeView.GetCameraImage)
                using (WebClient client = new WebClient())
                    foreach (CameraData camera in data.Cameras)
                    {
                        // Недоступная камера пропускается, взвешивание продолжается без её снимка
                        try { GetImages.Add(new Bitmap(new MemoryStream(client.DownloadData(camera.ScreenShotUri)))); }
                        catch (WebException) { }
                    }
            else
                GetImages.AddRange(data.Images);

            foreach (Bitmap image in GetImages)
                // PictureBox под Mono не рисует 24-битные снимки (JPEG), поэтому показывается 32-битная копия
                panel.Controls.Add(new PictureBox { Image = new Bitmap(image), SizeMode = PictureBoxSizeMode.Zoom, Size = new Size(320, 240) });
            // Закрывается вместе с окном-владельцем: под Mono окно осталось бы в Application.OpenForms видимым
            (owner as Form).FormClosed += (s, e) => Close();
            Show(owner);
        }
    }
}

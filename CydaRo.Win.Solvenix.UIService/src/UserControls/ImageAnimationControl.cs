/*
 * Cycles the advert images listed by HomeDataStore.GetAdvert in a zoomed picture box, and a click
 * opens the shown advert's Href in a new FrmSolvenixIE. Once the handle exists, each advert with a
 * non-blank ImageUrl is downloaded. An image that decodes is appended to fImages and its advert to
 * fAdList together, so one index picks matching entries in both. The first decoded image is shown
 * at once, and the 5-second timer starts only when a second one arrives.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.UIService.Function;

namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    /// <summary>
    /// 首页广告图片：轮流显示登录时保存的广告图片，单击打开其链接
    /// </summary>
    public class ImageAnimationControl : PictureBox
    {
        private readonly List<AdImageInfo> fAdList = new List<AdImageInfo>();
        private readonly List<Image> fImages = new List<Image>();
        private readonly Timer fTimer = new Timer { Interval = 5000 };
        private int fIndex = -1;

        public ImageAnimationControl()
        {
            this.SizeMode = PictureBoxSizeMode.Zoom;
            this.Cursor = Cursors.Hand;
            this.fTimer.Tick += (s, e) => ShowNext();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // A handle recreated after adverts have loaded skips a second load, and the designer
            // never loads any.
            if (DesignMode || fAdList.Count > 0) return;
            List<AdImageInfo> ads;
            Exception ex;
            if (!HomeDataStore.GetAdvert(out ads, out ex)) return;
            foreach (var ad in ads)
            {
                LoadImage(ad);
            }
        }

        /// <summary>
        /// 异步下载一张广告图片，下载成功后加入轮播
        /// </summary>
        private void LoadImage(AdImageInfo ad)
        {
            if (string.IsNullOrWhiteSpace(ad.ImageUrl)) return;
            FrmSolvenixIE.Download(ad.ImageUrl, (data, ex) =>
            {
                if (IsDisposed || ex != null) return;
                try
                {
                    fImages.Add(Image.FromStream(new MemoryStream(data)));
                    fAdList.Add(ad);
                }
                catch (ArgumentException)
                {
                    return;
                }
                if (fImages.Count == 1) ShowNext();
                if (fImages.Count == 2) fTimer.Start();
            });
        }

        private void ShowNext()
        {
            if (fImages.Count == 0) return;
            // fIndex starts at -1, so the first call shows image 0; with three images, later ticks
            // show 1, 2, 0 and so on.
            fIndex = (fIndex + 1) % fImages.Count;
            this.Image = fImages[fIndex];
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // fIndex stays -1 until an image is shown, so clicks before then do nothing.
            if (fIndex < 0 || string.IsNullOrWhiteSpace(fAdList[fIndex].Href)) return;
            FrmSolvenixIE ie = new FrmSolvenixIE() { Url = fAdList[fIndex].Href };
            ie.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                fTimer.Dispose();
                this.Image = null;
                fImages.ForEach(x => x.Dispose());
                fImages.Clear();
            }
            base.Dispose(disposing);
        }
    }
}

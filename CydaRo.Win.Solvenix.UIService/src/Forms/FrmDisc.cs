/*
 * Browser form titled as a disclaimer. Its Url is read from AppStatic.SayPath once, when the form
 * is constructed.
 */
using CydaRo.Utils;
using CydaRo.Win.Solvenix.UIService.Function;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    /// <summary>
    /// 免责声明：登录时取得的免责声明地址（AppStatic.SayPath）
    /// </summary>
    public class FrmDisc : FrmSolvenixIE
    {
        public FrmDisc()
        {
            this.Text = "免责声明";
            this.Url = AppStatic.SayPath;
        }
    }
}

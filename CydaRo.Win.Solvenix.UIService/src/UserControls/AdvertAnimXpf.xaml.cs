/*
 * WPF user control that shows adverts and opens the clicked one in a browser form. On Loaded it
 * sets the title element's ContentSource to AdList, which fetches adverts from HomeDataStore on
 * first read and keeps them. A left click on title opens a FrmSolvenixIE at the link of the advert
 * currently shown.
 */
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.DataService.Model;
using CydaRo.Win.Solvenix.UIService.Function;
using DevExpress.Xpf.LayoutControl;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    /// <summary>
    /// AdvertAnimXpf.xaml 的交互逻辑
    /// </summary>
    public partial class AdvertAnimXpf : UserControl
    {
        /// <summary>
        /// Cache behind AdList; while it is null, every read of AdList fetches again.
        /// </summary>
        private List<AdvertEntity> fAdList = null;
        
        public AdvertAnimXpf()
        {
            InitializeComponent();

            this.Loaded += new RoutedEventHandler(AdvertAnimXpf_Loaded);
        }

        private void AdvertAnimXpf_Loaded(object sender, RoutedEventArgs e)
        {            
            title.ContentSource = AdList;            
        }

        public List<AdvertEntity> AdList
        {
            get
            {
                Exception exception = null;
                if (fAdList == null)
                {
                    // The exception from the fetch is not used, so on failure AdList returns
                    // whatever GetAdvert leaves in the field.
                    HomeDataStore.GetAdvert(ref fAdList, ref exception);
                }
                return fAdList;
            }
        }

        private void title_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        { 
            // Only AdvertEntity content opens a window, and each click creates a new non-modal
            // one.
            var adEntity = title.Content as AdvertEntity;
            if (adEntity != null)
            {
                FrmSolvenixIE ie = new FrmSolvenixIE() { Url = adEntity.HRef };
                ie.Show();
            }
        }
    }
}

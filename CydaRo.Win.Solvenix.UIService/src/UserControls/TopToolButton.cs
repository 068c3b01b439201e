/*
 * Adds an EnumCommand property to a check button; its default is None, and the getter and setter
 * just read and write the backing field.
 */
using System.Xml.Serialization;

namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    public class TopToolButton : DevExpress.XtraEditors.CheckButton
    {
        private EnumCommand fCommand = EnumCommand.None;

        [CydaRo.Utils.CydaRoCategory()]
        public EnumCommand Command
        {
            get { return fCommand; }
            set { fCommand = value; }
        }
    }
}

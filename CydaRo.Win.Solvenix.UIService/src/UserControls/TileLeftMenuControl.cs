/*
 * A vertical tile menu. Each top tile's Tag holds an EnumCommand name; pressing the tile marks it
 * checked, colours it, and raises CommandChanged with the parsed command. On Load, the phone
 * tile's text is replaced with a stored contact phone when one can be read. The disclaimer tile
 * opens a modal dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.UIService.Forms;

namespace CydaRo.Win.Solvenix.UIService.UserControls {
	public partial class TileLeftMenuControl : XtraUserControl {

		private static Color SelectedItemColor = Color.MediumVioletRed;
		private static Color UnSelectedItemColor = Color.SteelBlue;
		/// <summary>
		/// Init fills this with one tile per welcome command; Dictionary.Add throws on a duplicate
		/// key, so Init must run only once.
		/// </summary>
		private Dictionary<EnumCommand, TileItem> commands = new Dictionary<EnumCommand, TileItem>();

		public TileLeftMenuControl() {
			InitializeComponent();
			Init();
		}

		private void Init() {
			commands.Add(EnumCommand.WelcomeData, itemData);
			commands.Add(EnumCommand.WelcomeDatum, itemDatum);
			commands.Add(EnumCommand.WelcomeExponent, itemExponent);
			commands.Add(EnumCommand.WelcomeNews, itemNews);

			this.Load += TileLeftMenuControl_Load;
		}

		private void TileLeftMenuControl_Load(object sender, EventArgs e) {
			// Skipped in the designer so DataStore is not queried at design time.
			if (DesignMode) return;

			string contactPhone;
			if (DataStore.GetContactPhone(out contactPhone)) {
				// Spaces become line breaks so numbers stack, e.g. "a b" shows as two lines; a
				// blank value restores the default text, and a false return leaves the text
				// unchanged.
				itemPhone.Text = string.IsNullOrWhiteSpace(contactPhone) ? "010-00000001\r\n010-00000002" : contactPhone.Trim().Replace(" ", "\r\n");
			}
		}
		
		private void OnTileItemClick(object sender, TileItemEventArgs e) {
			// Runs before the null checks, so every top tile reverts to unchecked SteelBlue even
			// when the pressed tile has no Tag.
			ResetItemsSelected();

			if (e.Item == null || e.Item.Tag == null) return;
			if (e.Item.Checked) return;

			e.Item.Checked = true;

			e.Item.AppearanceItem.Hovered.BackColor = SelectedItemColor;
			e.Item.AppearanceItem.Normal.BackColor = SelectedItemColor;
			e.Item.AppearanceItem.Pressed.BackColor = SelectedItemColor;
			e.Item.AppearanceItem.Selected.BackColor = SelectedItemColor;

			// Enum.Parse throws unless the Tag text names an EnumCommand member, e.g.
			// "WelcomeNews".
			var command = (EnumCommand)Enum.Parse(typeof(EnumCommand), e.Item.Tag.ToString());
			this.OnCommandChanged(new CommandChangedEventArgs(command));
		}

		private void ResetItemsSelected() {
			foreach (var tileItem in this.gpMain.Items) {
				var item = (TileItem)tileItem;
				item.Checked = false;

				item.AppearanceItem.Hovered.BackColor = UnSelectedItemColor;
				item.AppearanceItem.Normal.BackColor = UnSelectedItemColor;
				item.AppearanceItem.Pressed.BackColor = UnSelectedItemColor;
				item.AppearanceItem.Selected.BackColor = UnSelectedItemColor;
			}
		}

		private void DoShowDisc() {
			// The using block disposes the dialog once ShowDialog returns.
			using (var frm = new FrmDisc()) {
				frm.ShowDialog();
			}
		}

		#region CommandChanged Event

		public event CommandChangedEventHandler CommandChanged;
		private void OnCommandChanged(CommandChangedEventArgs e) {
			if (this.CommandChanged != null) {
				this.CommandChanged(this, e);
			}
		}
		#endregion

		private void itemDisc_ItemClick(object sender, TileItemEventArgs e) {
			this.DoShowDisc();
		}
	}
}

// Namespaces that files of this assembly import but that hold no type any file uses.
namespace CydaRo.Win.Controls.ErrorFunc { }
namespace CydaRo.Win.Controls.Invoke { }
namespace CydaRo.Win.Controls.XtraGridExcel { }
namespace CydaRo.Win.Xlsx { }
namespace CydaRo.Win.Solvenix.DataService.Com { }
namespace CydaRo.Win.Solvenix.UIService.Util { }
namespace CydaRo.Win.Solvenix.UIService.Reports { }
namespace CydaRo.Win.Solvenix.UIService.DevExSetting { }
namespace CydaRo.Win.Solvenix.UIService.DevExEntity { }

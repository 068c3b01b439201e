using System;
using CydaRo.BR.DataAccess;

namespace CydaRo.Win.Solvenix.DataService.Model {
    /// <summary>
    /// Stores a Caption, a Remark, a MakeDate and a Maker on top of EntityBase, as plain get/set
    /// properties with no logic or validation of their own.
    /// </summary>
    public class ExponentTemplateEntity : EntityBase {
        public string Caption {
            get;
            set;
        }

        public string Remark {
            get;
            set;
        }

        public DateTime MakeDate {
            get;
            set;
        }

        public string Maker {
            get;
            set;
        }
    }
}

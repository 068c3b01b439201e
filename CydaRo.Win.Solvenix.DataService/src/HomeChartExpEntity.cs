/*
 * Carries an ExpCode, an ExpName and an integer ExpIndex on top of EntityBase, as plain get/set
 * properties with no logic of their own.
 */
using CydaRo.Win.Solvenix.DataService.Model;
using CydaRo.Utils;

namespace CydaRo.Win.Solvenix.DataService {
    public class HomeChartExpEntity : EntityBase {
        public string ExpCode {
            get;
            set;
        }

        public string ExpName {
            get;
            set;
        }

        public int ExpIndex {
            get;
            set;
        }
    }
}

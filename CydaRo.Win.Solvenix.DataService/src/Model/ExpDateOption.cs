/*
 * Holds a date-filter choice: an EnumOption mode, an Obs value and name, and a start/end range;
 * the mode starts at Default.
 */
using System;

namespace CydaRo.Win.Solvenix.DataService.Model
{
    public class ExpDateOption
    {
        public enum EnumOption
        {
            Default = 0,
            All = 1,
            Obs = 2,
            Section = 3,
            /// <summary>
            /// These three aliases share the values of Default, All and Section, so they compare
            /// equal to them.
            /// </summary>
            IsDefault = Default,
            AllDateRang = All,
            DateSection = Section
        }
        private EnumOption fOption;
        private int fObsValue;
        private string fObsName;
        private System.DateTime fStartDate = DateTime.MinValue;
        /// <summary>
        /// Set at construction, so an untouched range runs from DateTime.MinValue to the moment the
        /// object was built.
        /// </summary>
        private System.DateTime fEndDate = DateTime.Now;

        public ExpDateOption()
        {
            Option = EnumOption.Default;
        }


        public EnumOption Option { get => fOption; set => fOption = value; }
        public int ObsValue { get => fObsValue; set => fObsValue = value; }
        public string ObsName { get => fObsName; set => fObsName = value; }

        public System.DateTime StartDate { get => fStartDate; set => fStartDate = value; }
        public System.DateTime EndDate { get => fEndDate; set => fEndDate = value; }
        /// <summary>
        /// Also true after Option is set to the IsDefault alias, since both equal 0.
        /// </summary>
        public bool IsDefault { get => Option == EnumOption.Default; }
    }
}

/*
 * A property-grid category attribute that always places the marked member under the category
 * "CydaRo".
 */
using System.ComponentModel;

namespace CydaRo.Utils
{
    public class CydaRoCategoryAttribute : CategoryAttribute
    {
        public CydaRoCategoryAttribute()
            : base("CydaRo")
        { }
    }
}

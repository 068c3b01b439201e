/*
 * Base class whose only member is a settable string Key.
 */
namespace CydaRo.Win.Solvenix.DataService
{
    /// <summary>
    /// 实体基类：Key 为指标代码
    /// </summary>
    public class EntityBase
    {
        public string Key
        {
            get;
            set;
        }
    }
}

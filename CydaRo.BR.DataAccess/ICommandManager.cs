using System;
using CydaRo.Utils;

namespace CydaRo.BR.DataAccess
{
    /// <summary>
    /// 本地数据库命令管理：排队的命令按顺序执行，可在一个事务中执行
    /// </summary>
    public interface ICommandManager : IDisposable
    {
        /// <summary>
        /// 是否在一个事务中执行全部命令
        /// </summary>
        bool IsTransaction { get; set; }

        /// <summary>
        /// 新建一条命令并加入队列
        /// </summary>
        ICommandItem CreateCommand();

        /// <summary>
        /// 按顺序执行队列中的命令；有 ReturnTableName 的命令返回同名数据表
        /// </summary>
        bool Execute(out OutDataPackage package);
    }

    /// <summary>
    /// 一条命令
    /// </summary>
    public interface ICommandItem
    {
        string CommandText { get; set; }

        /// <summary>
        /// 返回表名；为空时命令不返回数据
        /// </summary>
        string ReturnTableName { get; set; }

        /// <summary>
        /// 命令参数（名称如 "@code"）
        /// </summary>
        void AddParameter(string name, object value);
    }
}

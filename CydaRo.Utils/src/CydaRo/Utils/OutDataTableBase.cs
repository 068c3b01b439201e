/*
 * Base class for a typed view over one named table in a package's DataSet. The Table property asks
 * the subclass's CreateTable to build the table the first time, then looks it up by TableName on
 * every read. The constructor is internal, so only types in this assembly can derive from it.
 */
using System;
using System.Data;


namespace CydaRo.Utils
{

    /// <summary>
    /// 返回表格的基类
    /// </summary>
    abstract public class OutDataTableBase
    {

        private OutDataPackage _package;
        internal OutDataTableBase(OutDataPackage pk)
        {
            Package = pk;
        }
        public OutDataPackage Package
        {
            get { return _package; }
            private set { _package = value; }
        }

        public DataSet Data
        {
            get
            {
                return Package.Data;
            }
        }
        protected abstract void CreateTable();
        public DataTable Table
        {
            get
            {
                // CreateTable must add a table named exactly TableName; otherwise the lookup below
                // returns null.
                if (!Data.Tables.Contains(this.TableName)) this.CreateTable();
                return Data.Tables[this.TableName];
            }
        }
        abstract public string TableName { get; }
    }
}

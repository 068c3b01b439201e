/*
 * Bundles named DataTables and error details in one DataSet. The error code, the user-error flag
 * and the serialized exception are not fields. They are stored in a ReturnInfoDataTable inside the
 * same DataSet, so they travel with the data. That wrapper is created lazily the first time any
 * error member is used. After Dispose, Data is null and every member that reaches the DataSet
 * throws NullReferenceException.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;

namespace CydaRo.Utils
{
    public class OutDataPackage : IDisposable
    {
		private DataSet _data;
        
        public OutDataPackage()
        {
            // DataSetName is not virtual, so every package built this way is named
            // "OutDataPackage".
            Data = new DataSet(DataSetName);
        }
        public OutDataPackage(DataSet data)
        {
            // Keeps a reference to the given DataSet. A null argument leaves Data null, and later
            // table calls then throw.
            Data = data;
        }
        public DataSet Data
        {
            get { return this._data; }
            private set { this._data = value; }
        }
        protected string DataSetName
        {
            get { return "OutDataPackage"; }
        }
        private ReturnInfoDataTable fReturnInfo = null;
        protected ReturnInfoDataTable ReturnInfo
        {
            get
            {
                if (this.fReturnInfo == null)
                {
                    // Creating the wrapper adds no table; the table and its single row appear the
                    // first time its Table property is read.
                    this.fReturnInfo = new ReturnInfoDataTable(this);
                }
                return this.fReturnInfo;
            }
        }
        /// <summary>
        /// 设置异常
        /// </summary>
        /// <param name="code"></param>
        /// <param name="ex"></param>
        public void SetError(string code, Exception ex)
        {
            // Sets the code first and then the exception. Both end up in the same row of the
            // return-info table.
            this.ErrorCode = code;
            this.Error = ex;
        }

        /// <summary>
        /// 是否用户操作错误 
        /// </summary>
        public bool IsUserError
        {
            set
            {
                this.ReturnInfo.IsUserError = value;
            }
            get
            {
                return this.ReturnInfo.IsUserError;
            }
        }
        /// <summary>
        /// 错误代码
        /// </summary>
        public string ErrorCode
        {
            get
            {
                return this.ReturnInfo.ErrorCode;
            }
            set
            {
                this.ReturnInfo.ErrorCode = value;
            }
        }
        /// <summary>
        /// 异常对象
        /// </summary>
        public Exception Error
        {
            get
            {
                return this.ReturnInfo.Error;
            }
            set
            {
                this.ReturnInfo.Error = value;
            }
        }

        public DataTable GetTable(string name)
        {
            // Checking before adding means repeated calls with one name return the same table
            // instead of throwing DuplicateNameException; a newly added table has no columns.
            if (Data.Tables.Contains(name)) return Data.Tables[name];
            return Data.Tables.Add(name);
        }

        public DataTable FindTable(string name)
        {
            if (Data.Tables.Contains(name)) return Data.Tables[name];
            // Unlike GetTable, this only looks, returning null for a missing name and leaving the
            // DataSet unchanged.
            return null;
        }

        public void Dispose()
        {
            if (Data != null)
            {
                Data.Dispose();
                // Setting Data to null makes a second Dispose call do nothing.
                Data = null;
            }
        }
    }
}

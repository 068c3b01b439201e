/*
 * Stores a package's error details in one row: a user-error flag, an error code, and the exception
 * as BinaryFormatter bytes. Each setter first adds the row if the table is empty. Each getter
 * returns false, an empty string or null when the row or cell is missing. Reading the exception
 * uses a binder that admits only exception types, primitives, enums, strings, decimals, DateTime,
 * arrays of these, and System.Collections types from the core library.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace CydaRo.Utils
{
    /// <summary>
    /// 返回的异常等信息描述表
    /// </summary>
    public class ReturnInfoDataTable : OutDataTableBase
    {
        public ReturnInfoDataTable(OutDataPackage pk)
            : base(pk)
        {
        }
        protected override void CreateTable()
        {
            //告诉客户端 本次发生的异常是用户原因产生的。
            DataTable dt = Data.Tables.Add(TableName);
            // Because DefaultValue is true, the row added below starts with IsUserError true. A
            // freshly read package therefore reports a user error until a caller sets the flag to
            // false.
            dt.Columns.Add("IsUserError", typeof(bool)).DefaultValue = true;
            dt.Columns.Add("ErrorCode", typeof(string));
            dt.Columns.Add("ExcpetionData", typeof(byte[]));
            // Every property reads and writes row index 0 of this table.
            dt.Rows.Add(dt.NewRow());
        }

        public override string TableName
        {
            get { return "ReturnInfoDataTable"; }
        }

        public bool IsUserError
        {
            set
            {
                if (Table.Rows.Count == 0)
                {
                    Table.Rows.Add(Table.NewRow());
                }
                Table.Rows[0]["IsUserError"] = value;
            }
            get
            {
                if (Table.Rows.Count == 0) return false;
                // A DBNull cell reads as false instead of failing the cast to bool.
                return !Table.Rows[0].IsNull("IsUserError") && (bool)Table.Rows[0]["IsUserError"];
            }
        }
        public string ErrorCode
        {
            set
            {
                if (Table.Rows.Count == 0)
                {
                    Table.Rows.Add(Table.NewRow());
                }
                Table.Rows[0]["ErrorCode"] = value;
            }
            get
            {
                if (Table.Rows.Count == 0) return string.Empty;
                return Table.Rows[0].IsNull("ErrorCode") ? string.Empty : Table.Rows[0]["ErrorCode"].ToString();
            }
        }
        public Exception Error
        {
            set
            {
                if (Table.Rows.Count == 0) Table.Rows.Add(Table.NewRow());
                // A null exception skips serialization entirely.
                if (value == null)
                {
                    Table.Rows[0]["ExcpetionData"] = null;
                    return;
                }
                BinaryFormatter formatter = new BinaryFormatter();
                MemoryStream ms = new MemoryStream();
                try
                {
                    // A failure, such as an exception holding a non-serializable object, is
                    // swallowed. The cell then keeps whatever it held before, and nothing signals
                    // that the new exception was lost.
                    formatter.Serialize(ms, value);
                    ms.Seek(0, SeekOrigin.Begin);
                    Table.Rows[0]["ExcpetionData"] = ms.ToArray();
                }
                catch
                {
                }
                finally
                {
                    if (ms != null) ms.Dispose();
                }
            }
            get
            {
                if (Table.Rows.Count == 0) return null;
                if (Table.Rows[0].IsNull("ExcpetionData")) return null;
                byte[] data = (byte[])Table.Rows[0]["ExcpetionData"];
                Exception ex = null;

                using (MemoryStream ms = new MemoryStream(data))
                {
                    ms.Seek(0, SeekOrigin.Begin);
                    BinaryFormatter formatter = new BinaryFormatter();
                    // The binder runs for each type named in the stream and throws for any type it
                    // does not allow. That exception is caught below like any other failure, and
                    // the getter returns null. If the root object is not an Exception, "as" also
                    // yields null.
                    formatter.Binder = new ExceptionBinder();
                    try
                    {
                        ex = formatter.Deserialize(ms) as Exception;
                      
                    }
                    catch
                    {
                    }
                    ms.Close();
                }
                return ex;
            }

        }

        private sealed class ExceptionBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // With throwOnError set to false, a name that cannot be resolved gives null, and
                // it is rejected in the same way as a disallowed type.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !IsAllowed(type))
                {
                    throw new SerializationException("不支持的类型: " + typeName);
                }
                return type;
            }

            private static bool IsAllowed(Type type)
            {
                while (type.IsArray) type = type.GetElementType();
                if (typeof(Exception).IsAssignableFrom(type)) return true;
                if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)) return true;
                // Only the exact System.Collections namespace in the core library matches, so
                // types from System.Collections.Generic are rejected.
                return type.Assembly == typeof(object).Assembly && type.Namespace == "System.Collections";
            }
        }

    }

}

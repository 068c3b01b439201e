/*
 * Defines an exception that carries a RemoteReturnMessage string alongside the usual message and
 * inner exception. It supports binary serialization: GetObjectData writes the extra value and the
 * protected constructor reads it back under the same key.
 */
using System;
using System.Runtime.Serialization;

namespace CydaRo.Win.Solvenix.DataService
{

    [Serializable]
    public class RemoteDataException : System.Exception
    {
        public string RemoteReturnMessage { get; private set; }

        /// <summary>
        /// The base message is left at its default here; only RemoteReturnMessage is set.
        /// </summary>
        public RemoteDataException(string returnMsg)
        {
            this.RemoteReturnMessage = returnMsg;
        }

        public RemoteDataException(string returnMsg, string message)
            : base(message)
        {
            this.RemoteReturnMessage = returnMsg;
        }

        protected RemoteDataException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The key must match the one written in GetObjectData, or deserialization fails to
            // find the entry.
            this.RemoteReturnMessage = info.GetString("RemoteReturnMessage");
        }

        public RemoteDataException(string returnMsg, string message, System.Exception innerException)
            : base(message, innerException)
        {
            this.RemoteReturnMessage = returnMsg;
        }



        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base data is written first so the standard exception fields are stored along with
            // the extra value.
            base.GetObjectData(info, context);
            info.AddValue("RemoteReturnMessage", RemoteReturnMessage);

        }
    }



}

/*
 * Exception type that can carry a message and supports binary serialization through the protected
 * serialization constructor.
 */
using System;
using System.Runtime.Serialization;

namespace Welvovel.Core.Data
{
    [Serializable]
    public class DublicateFieldException: Exception
    {
        public DublicateFieldException() {}
        public DublicateFieldException(string message): base(message) {}
        protected DublicateFieldException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }
}

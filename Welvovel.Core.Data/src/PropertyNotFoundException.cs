/*
 * Exception type that can carry a message and supports binary serialization through the protected
 * serialization constructor.
 */
using System;
using System.Runtime.Serialization;

namespace Welvovel.Core.Data
{
    [Serializable]
    public class PropertyNotFoundException: Exception
    {
        public PropertyNotFoundException() {}
        public PropertyNotFoundException(string message): base(message) {}
        protected PropertyNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }
}

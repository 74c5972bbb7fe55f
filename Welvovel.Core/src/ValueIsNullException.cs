using System;
using System.Runtime.Serialization;

namespace Welvovel.Core
{
    /// <summary>
    /// Значение в типе Null
    /// </summary>
    [Serializable()]
    public class ValueIsNullException : System.Exception
    {
        /// <summary>
        /// These are the usual constructors: none, a message, or a message with the wrapped inner
        /// exception. The serialization constructor lets the exception cross remoting or binary
        /// serialization.
        /// </summary>
        public ValueIsNullException() : base() { }
        public ValueIsNullException(string message) : base(message) { }
        public ValueIsNullException(string message, System.Exception inner) : base(message, inner) { }
        // A constructor is needed for serialization when an
        // exception propagates from a remoting server to the client.
        public ValueIsNullException(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
    
    /// <summary>
    /// Параметр не найден
    /// </summary>
    [Serializable()]
    public class ValueIsNotPresentException : System.Exception
    {
        /// <summary>
        /// This has the same constructor set as ValueIsNullException, so both can be serialized and
        /// rethrown the same way.
        /// </summary>
        public ValueIsNotPresentException() : base() { }
        public ValueIsNotPresentException(string message) : base(message) { }
        public ValueIsNotPresentException(string message, System.Exception inner) : base(message, inner) { }
        // A constructor is needed for serialization when an
        // exception propagates from a remoting server to the client.
        public ValueIsNotPresentException(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}

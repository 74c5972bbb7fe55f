/*
 * Abstract Entity subclass whose Clone hides the base method to return a TermsBase instead of an
 * Entity.
 */
using System.Runtime.Serialization;

namespace Welvovel.Core.Data
{
    public abstract class TermsBase : Entity
    {
        public TermsBase() : base () { }

        protected TermsBase(SerializationInfo info, StreamingContext context) : base (info, context) { }

        public virtual new TermsBase Clone()
        {
            // ExecuteClone creates an instance of the runtime type, which derives from TermsBase,
            // so the cast gives a TermsBase result.
            return base.Clone() as TermsBase;
        }
    }
}

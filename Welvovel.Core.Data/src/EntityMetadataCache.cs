/*
 * Process-wide cache holding one EntityMetadata per entity Type. The creation delegate runs only
 * when a type is first requested, inside a lock on the dictionary, so concurrent first requests
 * still produce a single cached instance.
 */
using System;
using System.Collections.Generic;

namespace Welvovel.Core.Data
{
    internal static class EntityMetadataCache
    {
        public delegate EntityMetadata CreateMetadataDelegate();

        public static EntityMetadata GetEntityMetadata(Type entityType, CreateMetadataDelegate createMetadataDelegate)
        {
            if (entityType == null)
                throw new ArgumentNullException("entityType");

            if (createMetadataDelegate == null)
                throw new ArgumentNullException("createMetadataDelegate");

            EntityMetadata result = null;

            // The delegate runs while the lock is held, so a slow delegate blocks requests for
            // every other type; if it throws or returns null, nothing is cached and a later call
            // tries again.
            lock (s_cacheData)
            {
                if (!s_cacheData.TryGetValue(entityType, out result))
                {
                    result = createMetadataDelegate();
                    
                    if (result == null)
                        throw new InvalidOperationException(
                            string.Format("CreateMetadataDelegate of type \"{0}\" returns null.", entityType));

                    s_cacheData.Add(entityType, result);
                }
            }

            return result;
        }

        private static Dictionary<Type, EntityMetadata> s_cacheData = new Dictionary<Type, EntityMetadata>();
        private static object s_cacheDataSyncObj = new object();
    }
}

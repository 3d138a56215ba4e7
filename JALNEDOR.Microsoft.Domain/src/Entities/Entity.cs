/*
 * Abstract base that gives every derived entity a settable Guid identifier.
 */
using System;

namespace JALNEDOR.Microsoft.Domain.Entities
{
    public abstract class Entity
    {
        /// <summary>
        /// Nothing here assigns it, so it stays Guid.Empty until set.
        /// </summary>
        public Guid Id { get; set; }
    }
}

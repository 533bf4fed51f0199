/*
 * Creates periodic timers for a given period.
 */
using System;

namespace Unity.Licensing.Client.Infrastructure
{
    public interface IPeriodicTimerFactory
    {
        IPeriodicTimer Create(TimeSpan period);
    }
}

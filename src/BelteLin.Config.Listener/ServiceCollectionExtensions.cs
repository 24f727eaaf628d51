/*
 * Registers the config listener as a singleton IJTListener on the builder's service collection and
 * returns the same builder so registrations can chain.
 */
using BelteLin.Listener.Abstractions;
using BelteLin.Listener;

using Microsoft.Extensions.DependencyInjection;

namespace BelteLin.Config.Listener
{
    public static class ServiceCollectionExtensions
    {
        #region    Public Methods

        public static IJTListenerBuilder AddConfig(this IJTListenerBuilder builder)
        {
            builder.Services.AddSingleton<IJTListener, JTConfigListener>();

            return builder;
        }

        #endregion Public Methods
    }
}

// Stand-ins for the BelteLin host's contracts.
using System.Threading.Tasks;

using Microsoft.Extensions.DependencyInjection;

namespace BelteLin.Listener
{
    /// <summary>
    /// Bare declarations of the listener, builder, repository and command-type contracts, with no
    /// behaviour.
    /// </summary>
    public interface IJTListener
    {
        string ListenerName { get; }

        Task ExecuteAsync(string commandText);
    }
}

namespace BelteLin.Listener.Abstractions
{
    public interface IJTListenerBuilder
    {
        IServiceCollection Services { get; }
    }
}

namespace BelteLin.Config.Abstractions
{
    public interface IDataRepository
    {
        Task Get(bool download);
    }
}

namespace BelteLin.Values
{
    public enum NetworkCommandType
    {
        UploadLatestConfig,
        DownloadLatestConfig
    }
}

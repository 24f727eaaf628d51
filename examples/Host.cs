// Plays the BelteLin host: its builder and a stand-in repository.
#:project ../src/BelteLin.Config.Listener
using BelteLin.Config.Abstractions;
using BelteLin.Config.Listener;
using BelteLin.Listener;
using BelteLin.Listener.Abstractions;

using Microsoft.Extensions.DependencyInjection;

// Registers the host as its own data repository, builds the services after AddConfig, resolves the
// listener and runs each command-line argument through it, printing the listener name and command
// before each run.
var host = new ExampleHost();
// This must come before BuildServiceProvider, which does not see later registrations.
host.Services.AddSingleton<IDataRepository>(host);
var listener = host.AddConfig().Services.BuildServiceProvider().GetRequiredService<IJTListener>();
foreach (var command in args)
{
    Console.WriteLine($"{listener.ListenerName} {command}");
    await listener.ExecuteAsync(command);
}

class ExampleHost : IJTListenerBuilder, IDataRepository
{
    public IServiceCollection Services { get; } = new ServiceCollection();

    public Task Get(bool download)
    {
        Console.WriteLine($"Get({download})");
        return Task.CompletedTask;
    }
}

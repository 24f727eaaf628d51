/*
 * The test class serves as both builder and repository, logging each Get flag; each case registers
 * itself, resolves the listener, runs one command, then checks the listener name and the logged
 * flags.
 */
#:package xunit.v3@3.2.2
#:project ../src/BelteLin.Config.Listener
using BelteLin.Config.Abstractions;
using BelteLin.Config.Listener;
using BelteLin.Listener;
using BelteLin.Listener.Abstractions;

using Microsoft.Extensions.DependencyInjection;

using Xunit;

public class ConfigListenerTest : IJTListenerBuilder, IDataRepository
{
    /// <summary>
    /// xUnit creates a new instance for each case, so this list starts empty every time.
    /// </summary>
    private readonly List<bool> _calls = [];

    public IServiceCollection Services { get; } = new ServiceCollection();

    Task IDataRepository.Get(bool download)
    {
        _calls.Add(download);
        return Task.CompletedTask;
    }

    [Theory]
    [InlineData("UploadLatestConfig", false)]
    [InlineData("DownloadLatestConfig", true)]
    [InlineData("")]
    [InlineData("Reboot")]
    public async Task CommandCallsGet(string command, params bool[] calls)
    {
        Services.AddSingleton<IDataRepository>(this);
        var listener = this.AddConfig().Services.BuildServiceProvider().GetRequiredService<IJTListener>();

        await listener.ExecuteAsync(command);

        Assert.Equal("BelteLin.Config", listener.ListenerName);
        Assert.Equal(calls, _calls);
    }
}

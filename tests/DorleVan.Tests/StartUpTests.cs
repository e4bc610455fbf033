using DorleVan.Application.Navigation.NavigationPageViewModels.Login;
using Xunit;

namespace DorleVan.Tests;

public class StartUpTests
{
    [Fact]
    public async Task NobodySignedInShowsTheLoginPageWithoutError()
    {
        using var program = await StartedProgram.Start();

        Assert.Null(program.Preparer.ErrorMessageToDisplay);
        Assert.IsType<LoginPageViewModel>(program.Page);
        Assert.False(program.Main.LoadingDataInProgress);
        Assert.False(program.Main.DeviceIsOffline);
    }

    [Fact]
    public async Task AnOfflineDeviceIsShownAsOffline()
    {
        // The online value goes into DORLEVAN_DEVICE_ONLINE through SetDevice.
        using var program = await StartedProgram.Start(online: "false");

        Assert.True(program.Main.DeviceIsOffline);
    }
}

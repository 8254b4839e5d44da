/*
 * Fit sets a screen size and platform, then adds Main on its own object or MainCanvas on the
 * canvas. It runs one frame and returns the scaler. The 1920x1080 desktop defaults are restored
 * afterwards so that later tests start from the usual screen. The scaler's match starts at 0.3 so
 * the tests can tell whether the code changed it.
 */
using LuaFramework;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScreenTests
{
    static CanvasScaler Fit<T>(int width, int height, bool mobile) where T : MonoBehaviour, new()
    {
        PlayerLoop.Quit();
        Screen.width = width;
        Screen.height = height;
        Application.isMobilePlatform = mobile;
        GameObject canvas = new GameObject("Canvas");
        CanvasScaler scaler = canvas.AddComponent<CanvasScaler>();
        scaler.matchWidthOrHeight = 0.3f;
        (typeof(T) == typeof(Main) ? new GameObject("Main") : canvas).AddComponent<T>();
        PlayerLoop.RunFrame();
        Screen.width = 1920;
        Screen.height = 1080;
        Application.isMobilePlatform = false;
        return scaler;
    }

    [Fact]
    public void MainFitsTheCanvasToTheScreenRatio()
    {
        // 1024x768 on mobile gives a reference height of 1920 * 768 / 1024 = 1440, with the match
        // left at 0.3. The tall 1080x2400 gives 1, 1000x1600 gives 0 and 1700x1000 gives 0.5.
        CanvasScaler square = Fit<Main>(1024, 768, true);
        Assert.Equal(new Vector2(1920, 1440), square.referenceResolution);
        Assert.Equal(0.3f, square.matchWidthOrHeight);
        Assert.Equal(1f, Fit<Main>(1080, 2400, true).matchWidthOrHeight);
        Assert.Equal(0f, Fit<Main>(1000, 1600, true).matchWidthOrHeight);
        Assert.Equal(0.5f, Fit<Main>(1700, 1000, true).matchWidthOrHeight);
        // On desktop the reference becomes 1920x1079 and the match stays 0.3.
        CanvasScaler desktop = Fit<Main>(1366, 768, false);
        Assert.Equal(new Vector2(1920, 1079), desktop.referenceResolution);
        Assert.Equal(0.3f, desktop.matchWidthOrHeight);
    }

    [Fact]
    public void MainCanvasMatchesWidthOnlyBelowSixteenByNine()
    {
        // MainCanvas matches width (0) for 4:3 and height (1) at exactly 16:9.
        Assert.Equal(0f, Fit<MainCanvas>(1024, 768, false).matchWidthOrHeight);
        Assert.Equal(1f, Fit<MainCanvas>(1920, 1080, false).matchWidthOrHeight);
    }
}

/*
 * Checks that CreateScreen's capture writes its PNG only once the frame is run, sized to the
 * requested rect cut to whole pixels.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class CreateScreenTests
{
    [Fact]
    public void CaptureWritesAPngOfTheRectSizeAtTheFramesEnd()
    {
        // PlayerLoop is static, so this clears any scene left by earlier tests.
        PlayerLoop.Quit();
        string file = Path.Combine(Directory.CreateTempSubdirectory("shot").FullName, "shot.png");
        new GameObject("Shot").AddComponent<CreateScreen>().onCreateScreen(new Rect(5, 6, 30.7f, 20.2f), file);
        Assert.False(File.Exists(file));
        PlayerLoop.RunFrame();
        byte[] png = File.ReadAllBytes(file);
        Assert.Equal(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, png[..8]);
        Assert.Equal("IHDR", System.Text.Encoding.ASCII.GetString(png, 12, 4));
        // IHDR width and height are big-endian 32-bit values: 30 and 20 from the rect's 30.7 by
        // 20.2.
        Assert.Equal(new byte[] { 0, 0, 0, 30, 0, 0, 0, 20 }, png[16..24]);
    }
}

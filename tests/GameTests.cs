/*
 * Drives the example scene through xUnit facts. Each test captures console output, rebuilds the
 * scene and runs one frame, then sends command lines through Send_Line and steps frames. The
 * assertions check which objects are shown, the active scene name, PlayerPrefs values and logged
 * text. PlayerPrefs is static and the scene load does not clear it, so stored values carry over
 * from test to test.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using Xunit;
using static Example;

// The engine's state is static, so the tests share one class.
public class GameTests
{
    readonly System.IO.StringWriter log = new();

    public GameTests()
    {
        // Debug.Log writes to the console, so redirecting it lets the tests search the log text.
        Console.SetOut(log);
        Build_Scene();
        Run_Frames(1);
    }

    /// <summary>
    /// Sends the method to CarSelection with no argument.
    /// </summary>
    static void Tap(string method) => Send_Line("CarSelection " + method);
    /// <summary>
    /// Relies on the stub's Find also returning hidden objects.
    /// </summary>
    static bool Shown(string name) => GameObject.Find(name).activeSelf;
    static string Scene() => SceneManager.GetActiveScene().name;

    [Fact]
    public void Browsing_Cars()
    {
        Tap("Next_SwitchCar");
        Assert.True(Shown("Comp") && !Shown("Car"));
        Tap("Next_SwitchCar");
        Tap("Next_SwitchCar");
        Tap("Previous_SwitchCar");
        Assert.True(Shown("Car") && !Shown("Comp"));
    }

    [Fact]
    public void Play()
    {
        Tap("Next_SwitchCar");
        Tap("Play_Btn_Selection");
        Assert.Equal("Comp", PlayerPrefs.GetString("SelectedCArs"));
        Assert.True(!Shown("Comp") && Shown("Loading"));
        // At 0.1 s a frame, the scene is unchanged 0.4 s after the tap but has changed by 0.6 s.
        Run_Frames(4);
        Assert.Equal("Example", Scene());
        Run_Frames(2);
        Assert.Equal("LevelSelection2", Scene());
        Assert.Contains("AdMob interstitial shown", log.ToString());
    }

    [Fact]
    public void Free_And_Career_Mode()
    {
        Tap("Goes_Free_Mode");
        Assert.Equal("FreeMode", Scene());
        // The new scene emptied the loaded objects, so CarSelection must be built again before the
        // next tap.
        Build_Scene();
        Tap("Goes_Career_Mode");
        Assert.Equal("SceneChooseScreen", Scene());
    }

    [Fact]
    public void Lock_Dialogue()
    {
        Tap("LockDialogue_Btn");
        // The first car shows no lock dialogue.
        Assert.False(Shown("CompLocked"));
        Tap("Next_SwitchCar");
        Tap("LockDialogue_Btn");
        Assert.True(Shown("CompLocked") && !Shown("CarotourusLocked"));
        Tap("Cancel_Btn");
        Assert.False(Shown("CompLocked") || Shown("CarotourusLocked"));
    }

    [Fact]
    public void Cash_Log()
    {
        // These values are stored before the rebuild, and the expected log lines hold both of
        // them, 70 and 3.
        PlayerPrefs.SetInt("Cash__Text_Cash", 70);
        PlayerPrefs.SetInt("Cash", 3);
        Build_Scene();
        Run_Frames(1);
        Assert.Contains("ok_70" + Environment.NewLine + "ok3", log.ToString());
    }

    [Fact]
    public void Check_Point()
    {
        var animator = GameObject.Find("Walker").GetComponent<Animator>();
        new GameObject("Enemy").AddComponent<Collider>();
        // An object other than FPS Player enters first, and 1 s passes.
        Send_Line("CheckPoint OnTriggerEnter Enemy");
        Run_Frames(10);
        Send_Line("CheckPoint OnTriggerEnter FPS Player");
        // With Run_Delay_Time 0.5, the walker is expected to be still idle 0.4 s after the player
        // enters and to be walking 1.4 s after.
        Run_Frames(4);
        Assert.True(animator.GetBool("idle"));
        Run_Frames(10);
        Assert.True(animator.GetBool("walk") && !animator.GetBool("idle"));
        GameObject.Find("WayPoint").transform.position = new Vector3(1, 2, 3);
        // SetDestination logs only when the target changes, so this line appears only after the
        // waypoint moves.
        Run_Frames(1);
        Assert.Contains("Walker heads for (1, 2, 3)", log.ToString());
    }

    [Fact]
    public void Way_End()
    {
        // No frames run, so the dialogue must appear while the message is being handled.
        Send_Line("WayEnd OnTriggerEnter FPS Player");
        Assert.True(Shown("LevelFailed"));
    }

    [Fact]
    public void Rewarded_Video()
    {
        int Cash() => PlayerPrefs.GetInt("Cash__Text_Cash");
        void Watch() => Send_Line("RewardButton Show_RewardedVideo_Unity");
        // Measured from the current total, because stored cash can carry over from earlier tests.
        int paid = Cash() + 100;
        Watch();
        Assert.Equal(paid, Cash());
        Advertisement.Test_Result = ShowResult.Skipped;
        Watch();
        Advertisement.Test_Ready = false;
        Watch();
        // The skipped view and the not-ready view both leave the total unchanged.
        Assert.Equal(paid, Cash());
    }
}

// The example start (see README): it builds the scene and plays each line read.
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.SceneManagement;

public static class Example
{
    public static void Build_Scene()
    {
        // Loading the scene first empties the stub's lists of loaded objects and pending
        // coroutines, so a second Build_Scene call starts again from an empty scene.
        SceneManager.LoadScene("Example");
        var selection = Add<CarSelectionScript1>("CarSelection");
        // The first car starts shown and the other two start hidden.
        selection.CarSelectionCamra = new[] { new GameObject("Car"), Hidden("Comp"), Hidden("Carotourus") };
        selection.Loading_image = Hidden("Loading");
        selection.Dailouge = Hidden("CompLocked");
        selection.Dialouge2 = Hidden("CarotourusLocked");
        selection.LockDialogues_Btn = new GameObject("LockButton");
        Add<GameController>("GameController").LevelFailed_Dialogue = Hidden("LevelFailed");
        Add<Collider>("FPS Player");
        var checkPoint = Add<CheckPointManager>("CheckPoint");
        checkPoint.is_Start_Move_Childs = true;
        checkPoint.Run_Delay_Time = 0.5f;
        var walker = new GameObject("Walker");
        walker.transform.SetParent(checkPoint.transform);
        walker.AddComponent<Animator>().SetBool("idle", true);
        walker.AddComponent<NavMeshAgent>();
        var move = walker.AddComponent<SimpleNavMove>();
        // Disabled, so Run_Frame sends it neither Start nor Update until something enables it
        // again.
        move.enabled = false;
        move.destination = new GameObject("WayPoint").transform;
        move.destination.position = new Vector3(10, 0, 5);
        Add<CheckPointManager>("WayEnd").is_Way_End = true;
        var cash = new GameObject("Cash");
        // The rewarded object sits on "Cash", so its saved total lives under the key
        // "Cash__Text_Cash".
        Add<Unity_Ads_RewardedVideo>("RewardButton").rewarding_Object = cash.AddComponent<CurrentCash>();
        cash.AddComponent<CashManager>();
    }

    static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

    static GameObject Hidden(string name)
    {
        var hidden = new GameObject(name);
        hidden.SetActive(false);
        return hidden;
    }

    public static void Send_Line(string line)
    {
        // Splits into at most three parts (target, method and the rest), so "CheckPoint
        // OnTriggerEnter FPS Player" keeps "FPS Player" whole.
        var words = line.Split(' ', 3);
        var target = GameObject.Find(words[0]);
        // A line that names an unknown object, or gives no method, does nothing.
        if (target && words.Length > 1)
        {
            // The rest of the line names the object whose Collider becomes the message argument.
            target.SendMessage(words[1], words.Length > 2 ? GameObject.Find(words[2]).GetComponent<Collider>() : null);
        }
    }

    public static void Run_Frames(int count)
    {
        for (int frame = 0; frame < count; frame++)
        {
            MonoBehaviour.Run_Frame();
        }
    }

    static void Main()
    {
        Build_Scene();
        // One frame runs first so every enabled behaviour gets Start before any input.
        Run_Frames(1);
        string line;
        while ((line = System.Console.ReadLine()) != null)
        {
            Send_Line(line);
            // Ten frames move Time.time on by 1 s at timeScale 1, since each frame adds 0.1 s.
            Run_Frames(10);
        }
    }
}

// A plain stand-in for Unity's scene manager, nav agent and Unity Ads.
namespace UnityEngine.SceneManagement
{
    public record struct Scene(string name);

    public static class SceneManager
    {
        static Scene active;

        /// <summary>
        /// Loads at once here, while Unity completes the load in the next frame.
        /// </summary>
        public static void LoadScene(string name)
        {
            GameObject.loaded.Clear();
            MonoBehaviour.coroutines.Clear();
            active = new Scene(name);
            Debug.Log("Scene " + name + " loaded");
        }

        public static Scene GetActiveScene() => active;
    }
}

namespace UnityEngine.AI
{
    public class NavMeshAgent : Behaviour
    {
        public Vector3 destination;

        public void SetDestination(Vector3 target)
        {
            if (target != destination)
            {
                Debug.Log(gameObject.name + " heads for " + target);
            }
            destination = target;
        }
    }
}

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public System.Action<ShowResult> resultCallback;
    }

    // Ready, and watched to the end, unless a test sets otherwise.
    public static class Advertisement
    {
        public static bool Test_Ready = true;
        public static ShowResult Test_Result = ShowResult.Finished;

        public static bool IsReady() => Test_Ready;
        /// <summary>
        /// Reports Test_Result at once, while Unity Ads reports only once the ad closes.
        /// </summary>
        public static void Show(string placementId, ShowOptions options) => options.resultCallback(Test_Result);
    }
}

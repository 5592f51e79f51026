// Stand-ins for the Unity engine and the game.
using System.Reflection;

namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z);
    public class Transform { public Vector3 localPosition, localScale = new(1, 1, 1); }
    public class MonoBehaviour
    {
        public Transform transform = new();
        /// <summary>
        /// Invokes only this object's method, while Unity messages every component on the
        /// GameObject.
        /// </summary>
        public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    }
}

public class MenuPlayerListed : UnityEngine.MonoBehaviour
{
    public int listSpot;
    void Update() => transform.localPosition = new(0, -27 * listSpot, 0);
}

public static class SemiFunc
{
    public static bool LobbyMenu;
    public static bool RunIsLobbyMenu() => LobbyMenu;
}

/*
 * Reports a connection whenever reachability is anything but NotReachable.
 */
using UnityEngine;

public class CheckConnection : MonoBehaviour
{
    public bool StateConnection
    {
        get { return Application.internetReachability != NetworkReachability.NotReachable; }
    }
}

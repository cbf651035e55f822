/*
 * Component that only holds a public, serialized array of GameObjects.
 */
using UnityEngine;

public class UI_DocumentHandler : MonoBehaviour
{
    /// <summary>
    /// Starts empty rather than null, so reading Length before assignment gives zero.
    /// </summary>
    public GameObject[] Docs = new GameObject[0];
}

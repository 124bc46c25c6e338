/*
 * A MonoBehaviour subclass with no members of its own.
 */
using UnityEngine;

namespace Assets.Scripts.General
{
    public class CacheMonoBehaviour : MonoBehaviour
    {
    }
}

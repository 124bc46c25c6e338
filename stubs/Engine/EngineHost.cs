// Stand-in for the Unity engine's host loop: what Unity does around the game's scripts and they never write.
// A frame advances Time, wakes and starts behaviours, calls Update on active ones and fires due invokes;
// a click lands on a GameObject unless a disabled GraphicRaycaster is above it; Screen writes the open UI.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class EngineHost
    {
        private class Scheduled
        {
            public MonoBehaviour Target;
            public string Method;
            public float Due;
            public float Repeat;
        }

        private static readonly List<Scheduled> _invokes = new List<Scheduled>();

        public static void Frame(float deltaTime = 1f / 30f)
        {
            // Time moves only by the given step, a thirtieth of a second unless told otherwise,
            // and not by the real clock as in Unity; a step of 0 runs a frame in which no time
            // passes.
            Time.time += deltaTime;
            foreach (MonoBehaviour behaviour in ActiveBehaviours().ToList())
            {
                if (behaviour.destroyed || !behaviour.enabled || !behaviour.gameObject.activeInHierarchy)
                {
                    continue;
                }
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    behaviour.Call("Start");
                }
                behaviour.Call("Update");
            }
            foreach (Scheduled due in _invokes.Where(s => s.Due <= Time.time).ToList())
            {
                if (due.Repeat < 0)
                {
                    _invokes.Remove(due);
                }
                else
                {
                    due.Due += due.Repeat;
                }
                // A destroyed target's invoke is only skipped here, and a repeating one stays
                // scheduled; Unity drops a behaviour's invokes when it is destroyed.
                if (!due.Target.destroyed)
                {
                    due.Target.Call(due.Method);
                }
            }
        }

        /// <summary>
        /// Delivers a tap as Unity's event system would: nothing when the object is inactive or a
        /// GraphicRaycaster above it is disabled; else its enabled Button and click handlers.
        /// </summary>
        public static bool Click(GameObject target)
        {
            if (target == null || !target.activeInHierarchy)
            {
                return false;
            }
            for (Transform t = target.transform; t != null; t = t.parent)
            {
                if (t.gameObject.components.OfType<GraphicRaycaster>().Any(r => !r.enabled))
                {
                    return false;
                }
            }
            // Only the target's own components get the click here, and no screen position is
            // hit-tested. Unity passes a click to the nearest parent that handles it when the
            // object tapped has no handler.
            foreach (Behaviour handler in target.components.OfType<Behaviour>().Where(b => b.enabled).ToList())
            {
                (handler as Button)?.onClick.Invoke();
                (handler as IPointerClickHandler)?.OnPointerClick(new PointerEventData());
            }
            return true;
        }

        /// <summary>
        /// Finds an object of the open UI by name (first match, depth first) or by an a/b/c path
        /// whose a is any object; the roots made last are searched first.
        /// </summary>
        public static GameObject Find(string nameOrPath)
        {
            foreach (GameObject root in GameObject.Roots.Where(r => !r.prefab && r.activeSelf).Reverse().ToList())
            {
                Transform found = nameOrPath.Contains('/') ? FindByPath(root.transform, nameOrPath) : FindByName(root.transform, nameOrPath);
                if (found != null)
                {
                    return found.gameObject;
                }
            }
            return null;
        }

        private static Transform FindByName(Transform t, string name)
        {
            if (t.gameObject.name == name && t.gameObject.activeInHierarchy)
            {
                return t;
            }
            return t.children.Select(c => FindByName(c, name)).FirstOrDefault(f => f != null);
        }

        private static Transform FindByPath(Transform t, string path)
        {
            Transform found = path.StartsWith(t.gameObject.name + "/") ? t.Find(path.Substring(t.gameObject.name.Length + 1)) : null;
            return found ?? t.children.Select(c => FindByPath(c, path)).FirstOrDefault(f => f != null);
        }

        /// <summary>
        /// The open UI as indented lines: positions, active texts, image sprites and fills, buttons,
        /// renderer materials.
        /// </summary>
        public static string Screen()
        {
            var screen = new StringBuilder();
            foreach (GameObject root in GameObject.Roots.Where(r => !r.prefab && r.activeSelf).ToList())
            {
                Write(root.transform, 0, screen);
            }
            return screen.ToString();
        }

        private static void Write(Transform t, int depth, StringBuilder screen)
        {
            if (!t.gameObject.activeSelf)
            {
                return;
            }
            var shown = new List<string>();
            if (t is RectTransform rect && (rect.anchoredPosition.x != 0 || rect.anchoredPosition.y != 0))
            {
                shown.Add("@" + rect.anchoredPosition.x + "," + rect.anchoredPosition.y);
            }
            foreach (Component c in t.gameObject.components)
            {
                if (c is Text text && text.enabled && text.text.Length > 0)
                {
                    shown.Add(text.text.Replace("\n", " | "));
                }
                else if (c is Image image && image.enabled && (image.sprite != null || image.fillAmount < 1))
                {
                    shown.Add("[" + image.sprite?.name + (image.fillAmount < 1 ? " fill " + image.fillAmount.ToString("0.##") : "") + (image.color.a == 0 ? " clear" : "") + "]");
                }
                else if (c is Button button && button.enabled)
                {
                    shown.Add("<" + t.gameObject.name + ">");
                }
                else if (c is MeshRenderer mesh && mesh.material != null)
                {
                    shown.Add("[" + mesh.material.name + "]");
                }
            }
            var children = new StringBuilder();
            foreach (Transform child in t.children.ToList())
            {
                Write(child, depth + 1, children);
            }
            if (shown.Count > 0 || children.Length > 0)
            {
                screen.Append(new string(' ', depth * 2)).Append(t.gameObject.name).Append(shown.Count > 0 ? ": " : "").AppendLine(string.Join(" ", shown)).Append(children);
            }
        }

        /// <summary>
        /// Unloads the scene: every object destroyed, every invoke dropped, the clock back to 0.
        /// </summary>
        public static void Reset()
        {
            foreach (GameObject root in GameObject.Roots.ToList())
            {
                root.DestroyTree();
            }
            _invokes.Clear();
            Time.time = 0;
        }

        internal static void Schedule(MonoBehaviour target, string method, float time, float repeat)
        {
            _invokes.Add(new Scheduled { Target = target, Method = method, Due = Time.time + time, Repeat = repeat });
        }

        internal static void Cancel(MonoBehaviour target, string method)
        {
            _invokes.RemoveAll(s => s.Target == target && s.Method == method);
        }

        internal static void Wake(GameObject go)
        {
            if (!go.activeInHierarchy || IsPrefab(go))
            {
                return;
            }
            foreach (MonoBehaviour behaviour in go.GetComponentsInChildren<MonoBehaviour>(false))
            {
                if (!behaviour.awoken)
                {
                    behaviour.awoken = true;
                    behaviour.Call("Awake");
                }
            }
        }

        private static bool IsPrefab(GameObject go)
        {
            Transform t = go.transform;
            while (t.parent != null)
            {
                t = t.parent;
            }
            return t.gameObject.prefab;
        }

        private static IEnumerable<MonoBehaviour> ActiveBehaviours()
        {
            return GameObject.Roots.Where(r => !r.prefab).ToList().SelectMany(r => r.GetComponentsInChildren<MonoBehaviour>(false));
        }
    }
}

// Stand-in for Unity's Resources: reads the files under the output's Resources/ folder. A ScriptableObject
// comes from JSON (public fields; arrays never null, as Unity's serializer gives them), a TextAsset is the
// file's text, a Sprite a blank placeholder named by its path, and a prefab is built from its view file:
//   {"component": type, "active": false, "arrays": {field: length}, "values": {field: value},
//    "buttons": {path: method of the component or ""}, "texts": {path: text}}
// Serialized fields not given a value are built as children named after the field (array entries as
// field0, field1, ...); a component field whose type has a view of its own is built from that view; a
// string value of an object field is a path in the tree ("." is the root), any other value is converted.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object
        {
            // In this stub, any path gives a new blank Sprite, even when nothing exists there.
            // Unity's Resources.Load returns null for a path with no asset.
            if (typeof(T) == typeof(Sprite))
            {
                return (T)(Object)new Sprite { name = path };
            }
            // In this stub, each call reads the file and builds a new object. Unity hands back the
            // same loaded asset when a path is loaded again.
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".json");
            if (!File.Exists(file))
            {
                return null;
            }
            string json = File.ReadAllText(file);
            if (typeof(T) == typeof(TextAsset))
            {
                return (T)(Object)new TextAsset { text = json, name = path };
            }
            if (typeof(T) == typeof(GameObject))
            {
                var links = new List<Action>();
                GameObject prefab = BuildView(path, JsonNode.Parse(json).AsObject(), links);
                links.ForEach(link => link());
                prefab.prefab = true;
                return (T)(Object)prefab;
            }
            var options = new JsonSerializerOptions { IncludeFields = true };
            var asset = (T)JsonSerializer.Deserialize(json, typeof(T), options);
            foreach (FieldInfo field in typeof(T).GetFields().Where(f => f.FieldType.IsArray && f.GetValue(asset) == null))
            {
                field.SetValue(asset, Array.CreateInstance(field.FieldType.GetElementType(), 0));
            }
            asset.name = path;
            return asset;
        }

        private static GameObject BuildView(string name, JsonObject view, List<Action> links)
        {
            var go = new GameObject(name.Split('/').Last());
            Component component = go.AddComponentUnwoken(FindType((string)view["component"]));
            JsonObject arrays = view["arrays"]?.AsObject() ?? new JsonObject();
            JsonObject values = view["values"]?.AsObject() ?? new JsonObject();
            FillFields(go, component, arrays, values, links);
            foreach (KeyValuePair<string, JsonNode> button in view["buttons"]?.AsObject() ?? new JsonObject())
            {
                var added = (Button)Place(go, button.Key, typeof(Button));
                if ((string)button.Value != "")
                {
                    added.onClick.AddPersistent(component, (string)button.Value);
                }
            }
            foreach (KeyValuePair<string, JsonNode> text in view["texts"]?.AsObject() ?? new JsonObject())
            {
                ((Text)Place(go, text.Key, typeof(Text))).text = (string)text.Value;
            }
            go.activeSelfField = (bool?)view["active"] ?? true;
            return go;
        }

        /// <summary>
        /// Adds the component to the object at the path; missing objects on the path are made.
        /// </summary>
        private static Component Place(GameObject root, string path, Type type)
        {
            return Locate(root, path).AddComponentUnwoken(type);
        }

        private static GameObject Locate(GameObject root, string path)
        {
            Transform target = root.transform;
            foreach (string part in path == "." ? new string[0] : path.Split('/'))
            {
                Transform child = target.Find(part);
                if (child == null)
                {
                    child = new GameObject(part).transform;
                    child.SetParent(target);
                }
                target = child;
            }
            return target.gameObject;
        }

        private static void FillFields(GameObject go, Component component, JsonObject arrays, JsonObject values, List<Action> links)
        {
            foreach (FieldInfo field in Object.SerializedFields(component.GetType()).Where(f => !f.DeclaringType.Assembly.Equals(typeof(Object).Assembly)))
            {
                Type type = field.FieldType;
                Type element = type.IsArray ? type.GetElementType() : type;
                if (values.TryGetPropertyValue(field.Name, out JsonNode value))
                {
                    if (typeof(Object).IsAssignableFrom(element))
                    {
                        GameObject root = go;
                        links.Add(() => field.SetValue(component, type.IsArray ? ResolveArray(root, element, value.AsArray()) : Resolve(root, element, (string)value)));
                    }
                    else
                    {
                        field.SetValue(component, value.Deserialize(type, new JsonSerializerOptions { IncludeFields = true, Converters = { new System.Text.Json.Serialization.JsonStringEnumConverter() } }));
                    }
                }
                else if (typeof(Object).IsAssignableFrom(element))
                {
                    if (!type.IsArray)
                    {
                        field.SetValue(component, Create(go, element, field.Name, arrays, links));
                        continue;
                    }
                    int length = (int?)arrays[field.Name] ?? 0;
                    Array array = Array.CreateInstance(element, length);
                    for (int i = 0; i < length; i++)
                    {
                        array.SetValue(Create(go, element, field.Name + i, arrays, links), i);
                    }
                    field.SetValue(component, array);
                }
            }
        }

        private static Object Create(GameObject parent, Type type, string name, JsonObject arrays, List<Action> links)
        {
            if (type == typeof(Sprite) || type == typeof(Material))
            {
                var asset = (Object)Activator.CreateInstance(type);
                asset.name = name;
                return asset;
            }
            string viewFile = Path.Combine(AppContext.BaseDirectory, "Resources", "UI", type.Name + ".json");
            GameObject child;
            Object created;
            if (File.Exists(viewFile))
            {
                child = BuildView(type.Name, JsonNode.Parse(File.ReadAllText(viewFile)).AsObject(), links);
                created = type == typeof(GameObject) ? child : child.GetComponent(type);
            }
            else
            {
                child = new GameObject(name);
                created = type == typeof(GameObject) ? child : type == typeof(Transform) || type == typeof(RectTransform) ? child.transform : child.AddComponentUnwoken(type);
                if (created is MonoBehaviour)
                {
                    FillFields(child, (Component)created, arrays, new JsonObject(), links);
                }
            }
            child.name = name;
            child.transform.SetParent(parent.transform);
            return created;
        }

        private static Object Resolve(GameObject root, Type type, string path)
        {
            GameObject target = Locate(root, path);
            if (type == typeof(GameObject))
            {
                return target;
            }
            return target.GetComponent(type) ?? target.AddComponentUnwoken(type);
        }

        private static Array ResolveArray(GameObject root, Type element, JsonArray paths)
        {
            Array array = Array.CreateInstance(element, paths.Count);
            for (int i = 0; i < paths.Count; i++)
            {
                array.SetValue(Resolve(root, element, (string)paths[i]), i);
            }
            return array;
        }

        private static Type FindType(string name)
        {
            return AppDomain.CurrentDomain.GetAssemblies().Where(a => a == typeof(Object).Assembly || a.GetReferencedAssemblies().Any(r => r.Name == "UnityEngine")).SelectMany(a => a.GetTypes()).First(t => t.Name == name && typeof(Component).IsAssignableFrom(t));
        }
    }
}

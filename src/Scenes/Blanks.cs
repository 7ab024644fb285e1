using System;
using System.Collections;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Fills the references that scene data would set and that no job needs to point at one
/// specific object: each unassigned GameObject, engine Component, Sprite, Texture2D or AudioClip field
/// gets a blank placeholder named after the field. Placeholder objects hang under the owner;
/// GameObject placeholders start inactive, as panels do until a script shows them.
/// </summary>
public static class Blanks
{
    public static T Fill<T>(T owner) where T : Component
    {
        for (Type t = owner.GetType(); t != typeof(MonoBehaviour) && t != null; t = t.BaseType)
        {
            foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (!(f.IsPublic || f.IsDefined(typeof(SerializeField))) || f.GetValue(owner) as UnityEngine.Object != null)
                {
                    continue;
                }
                object blank = Blank(f.FieldType, f.Name, owner.transform);
                if (blank != null)
                {
                    f.SetValue(owner, blank);
                }
            }
        }
        return owner;
    }

    public static object Blank(Type type, string name, Transform parent)
    {
        if (type == typeof(GameObject))
        {
            GameObject go = Child(name, parent);
            go.SetActive(false);
            return go;
        }
        if (type == typeof(Transform) || type == typeof(RectTransform))
        {
            return Child(name, parent).transform;
        }
        if (typeof(Component).IsAssignableFrom(type) && !type.IsAbstract && type.Assembly == typeof(Component).Assembly)
        {
            return Child(name, parent).AddComponent(type);
        }
        if (type == typeof(Sprite) || type == typeof(AudioClip) || type == typeof(Texture2D))
        {
            var asset = (UnityEngine.Object)Activator.CreateInstance(type);
            asset.name = name;
            return asset;
        }
        return null;
    }

    static GameObject Child(string name, Transform parent)
    {
        GameObject go = parent.gameObject.scene == null ? GameObject.CreateAsset(name) : new GameObject(name);
        go.transform.SetParent(parent, false);
        return go;
    }
}

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// The start: runs the engine stand-in on the boot scene and passes typed commands to the game as
/// its scene's buttons, the mouse and the keys would: call, click, drag, press, wait, show, quit.
/// </summary>
public class Host
{
    readonly TextWriter output;
    public bool running = true;

    public Host(TextWriter output)
    {
        this.output = output;
        SceneKit.Register();
        SceneManager.LoadScene("Boot");
        Engine.Run(0.5f);
    }

    public static void Main()
    {
        Debug.output = Console.Error;
        Host host = new Host(Console.Out);
        string line;
        while (host.running && (line = Console.ReadLine()) != null)
        {
            host.Execute(line);
        }
    }

    /// <summary>Runs one command, then a frame so that what it started takes its first step.</summary>
    public void Execute(string line)
    {
        string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return;
        }
        string rest = words.Length > 1 ? words[1].Trim() : "";
        try
        {
            switch (words[0])
            {
                case "call": Call(rest); Engine.Frame(); break;
                case "click": Click(rest); Engine.Frame(); break;
                case "drag": Drag(rest); Engine.Frame(); break;
                case "press": Press(rest); Engine.Frame(); break;
                case "wait": Engine.Run(float.Parse(rest, CultureInfo.InvariantCulture)); break;
                case "show": Show(rest); break;
                case "quit": running = false; break;
                default: output.WriteLine("Commands: call Type.Method [args], click Name, drag Name Target, press Input, wait Seconds, show [Name], quit"); break;
            }
        }
        catch (Exception e)
        {
            output.WriteLine("error: " + (e is TargetInvocationException t ? t.InnerException : e).Message);
        }
        if (Application.isQuitting)
        {
            running = false;
        }
    }

    /// <summary>A public method of the active component of that type, with the arguments read as its parameters ask.</summary>
    void Call(string text)
    {
        string[] parts = text.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        string[] target = parts[0].Split('.');
        string[] args = parts.Length > 1 ? parts[1].Split(' ', StringSplitOptions.RemoveEmptyEntries) : new string[0];
        Component component = Engine.AllObjects().Where(g => g.activeInHierarchy)
            .SelectMany(g => g.GetComponents<Component>()).FirstOrDefault(c => c.GetType().Name == target[0])
            ?? throw new ArgumentException("no active " + target[0]);
        MethodInfo method = component.GetType().GetMethods().FirstOrDefault(m => m.Name == target[1] && m.GetParameters().Length == args.Length)
            ?? throw new ArgumentException(target[0] + " has no public " + target[1] + " taking " + args.Length + " arguments");
        ParameterInfo[] parameters = method.GetParameters();
        object[] values = new object[args.Length];
        for (int i = 0; i < args.Length; i++)
        {
            Type type = parameters[i].ParameterType;
            values[i] = type == typeof(GameObject) ? GameObject.Find(args[i])
                : type == typeof(string) ? args[i]
                : Convert.ChangeType(args[i], type, CultureInfo.InvariantCulture);
        }
        method.Invoke(component, values);
    }

    /// <summary>
    /// The object's pointer handlers (its Button among them), or a mouse click at its position for
    /// objects that the scripts pick through Physics2D, such as map hexes.
    /// </summary>
    void Click(string name)
    {
        GameObject go = GameObject.Find(name) ?? throw new ArgumentException("no active object " + name);
        IPointerClickHandler[] handlers = go.GetComponents<IPointerClickHandler>();
        if (handlers.Length == 0 && go.GetComponent<Collider2D>() != null)
        {
            Input.mousePosition = OnScreen(go);
            Input.mouseDown.Add(0);
            Engine.Frame();
            Input.mousePosition = OnScreen(go);
            Input.mouseUp.Add(0);
            return;
        }
        var data = new PointerEventData(EventSystem.current);
        foreach (IPointerDownHandler h in go.GetComponents<IPointerDownHandler>()) h.OnPointerDown(data);
        foreach (IPointerClickHandler h in handlers)
        {
            // A disabled script gets no pointer events; a game script that counts clicks gets the
            // second click of a double click.
            if (h is Behaviour b && !b.enabled)
            {
                continue;
            }
            h.OnPointerClick(data);
            if (h.GetType().Assembly != typeof(Button).Assembly)
            {
                h.OnPointerClick(new PointerEventData(EventSystem.current) { clickCount = 2 });
            }
        }
    }

    /// <summary>Where the object is on the screen of the camera shown: the map's, else the one on.</summary>
    static Vector3 OnScreen(GameObject go)
    {
        Camera camera = Camera.main ?? Object.FindObjectOfType<Camera>();
        return camera != null ? camera.WorldToScreenPoint(go.transform.position) : go.transform.position;
    }

    /// <summary>
    /// Drags an object onto another, as the mouse would: the object's drag events with the pointer
    /// over the target, for scripts such as a hand card's DraggableHelper.
    /// </summary>
    void Drag(string text)
    {
        string[] names = text.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        GameObject go = GameObject.Find(names[0]) ?? throw new ArgumentException("no active object " + names[0]);
        GameObject target = GameObject.Find(names[1]) ?? throw new ArgumentException("no active object " + names[1]);
        EventTrigger trigger = go.GetComponent<EventTrigger>();
        if (trigger == null || !trigger.isActiveAndEnabled)
        {
            throw new ArgumentException(names[0] + " can't be dragged now");
        }
        var data = new PointerEventData(EventSystem.current);
        Input.mousePosition = OnScreen(target);
        foreach (EventTriggerType step in new[] { EventTriggerType.BeginDrag, EventTriggerType.Drag, EventTriggerType.PointerUp, EventTriggerType.EndDrag })
        {
            trigger.Raise(step, data);
        }
    }

    /// <summary>
    /// Holds an input for the next frame: a direction (Up, Down, Left, Right) as the "Vertical" or
    /// "Horizontal" axis reports it, or a button the scripts read by name, such as Submit or Cancel.
    /// </summary>
    void Press(string name)
    {
        int way = name == "Up" || name == "Right" ? 1 : name == "Down" || name == "Left" ? -1 : 0;
        if (way != 0)
        {
            Input.axes[name == "Up" || name == "Down" ? "Vertical" : "Horizontal"] = way;
        }
        else
        {
            Input.buttonsDown.Add(name);
        }
    }

    /// <summary>The active objects under a name, or under every root, with their texts, sprites and buttons, and the selection.</summary>
    void Show(string name)
    {
        IEnumerable<GameObject> roots = name == ""
            ? Engine.AllObjects().Where(g => g.transform.parent == null)
            : new[] { GameObject.Find(name) ?? throw new ArgumentException("no active object " + name) };
        foreach (GameObject root in roots)
        {
            Print(root, 0);
        }
    }

    void Print(GameObject go, int depth)
    {
        if (!go.activeInHierarchy)
        {
            return;
        }
        List<string> parts = new List<string> { go.name };
        foreach (Component c in go.GetComponents<Component>())
        {
            switch (c)
            {
                case Text t when t.text != "": parts.Add("\"" + t.text + "\""); break;
                case Image i when i.sprite != null: parts.Add("<" + i.sprite.name + ">"); break;
                case SpriteRenderer r when r.sprite != null: parts.Add("<" + r.sprite.name + (r.color == Color.white ? ">" : ", dim>")); break;
                case Button b: parts.Add(b.interactable ? "[button]" : "[button, locked]"); break;
                case Toggle t: parts.Add(t.isOn ? "[on]" : "[off]"); break;
                case Slider s: parts.Add("[" + s.value.ToString(CultureInfo.InvariantCulture) + "]"); break;
                case Dropdown d when d.options.Count > 0: parts.Add("[" + d.options[d.value].text + "]"); break;
            }
        }
        if (go == EventSystem.current?.currentSelectedGameObject)
        {
            parts.Add("(selected)");
        }
        output.WriteLine(new string(' ', depth * 2) + string.Join(" ", parts));
        foreach (Transform child in go.transform)
        {
            Print(child.gameObject, depth + 1);
        }
    }
}

// Stand-in for UnityEngine.UI: the widgets keep their values and call their listeners; nothing is drawn.
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Graphic : UIBehaviour
    {
        public Color color = Color.white;
        public bool raycastTarget = true;
        public Material material;
        public RectTransform rectTransform => (RectTransform)transform;
        /// <summary>
        /// Unity fades the canvas renderer over the duration and leaves color alone; this stub sets
        /// the alpha of color at once and ignores the duration.
        /// </summary>
        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) => color = new Color(color.r, color.g, color.b, alpha);
    }

    public class MaskableGraphic : Graphic { }

    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }

    public class Text : MaskableGraphic
    {
        public string text = "";
        public Font font;
        public int fontSize = 14;
        public FontStyle fontStyle;
        public TextAnchor alignment;
        public bool supportRichText = true;
    }

    public class Image : MaskableGraphic
    {
        public enum Type { Simple, Sliced, Tiled, Filled }
        public Sprite sprite;
        public Sprite overrideSprite;
        public Type type;
        public float fillAmount = 1f;
        public bool preserveAspect;
        /// <summary>
        /// Empty here, while Unity resizes the rect to the sprite's size.
        /// </summary>
        public void SetNativeSize() { }
    }

    public class RawImage : MaskableGraphic
    {
        public Texture texture;
    }

    public class Selectable : UIBehaviour
    {
        public bool interactable = true;
        public Graphic targetGraphic;
        public void Select() => EventSystem.current?.SetSelectedGameObject(gameObject);
    }

    public class Button : Selectable, IPointerClickHandler
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick = new ButtonClickedEvent();
        /// <summary>A click reaches the listeners only while the button can be used.</summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            if (interactable && isActiveAndEnabled) onClick.Invoke();
        }
    }

    public class Slider : Selectable
    {
        public class SliderEvent : UnityEvent<float> { }
        public SliderEvent onValueChanged = new SliderEvent();
        public float minValue, maxValue = 1f;
        public bool wholeNumbers;
        float current;
        public float value
        {
            get => current;
            set
            {
                float v = Mathf.Clamp(wholeNumbers ? Mathf.Round(value) : value, minValue, maxValue);
                if (v == current) return;
                current = v;
                onValueChanged.Invoke(v);
            }
        }
        /// <summary>
        /// Unity also rounds when wholeNumbers is set; this stub only clamps.
        /// </summary>
        public void SetValueWithoutNotify(float v) => current = Mathf.Clamp(v, minValue, maxValue);
    }

    public class Toggle : Selectable, IPointerClickHandler
    {
        public class ToggleEvent : UnityEvent<bool> { }
        public ToggleEvent onValueChanged = new ToggleEvent();
        /// <summary>
        /// Kept but never consulted: unlike Unity, turning a toggle on leaves the others in its
        /// group as they are.
        /// </summary>
        public ToggleGroup group;
        bool on = true;
        public bool isOn
        {
            get => on;
            set
            {
                if (on == value) return;
                on = value;
                onValueChanged.Invoke(value);
            }
        }
        public void SetIsOnWithoutNotify(bool v) => on = v;
        public void OnPointerClick(PointerEventData eventData) { if (interactable) isOn = !isOn; }
    }

    public class ToggleGroup : UIBehaviour
    {
        public bool allowSwitchOff;
    }

    public class Dropdown : Selectable
    {
        public class OptionData
        {
            public string text;
            public Sprite image;
            public OptionData() { }
            public OptionData(string text) { this.text = text; }
        }
        public class DropdownEvent : UnityEvent<int> { }
        public List<OptionData> options = new List<OptionData>();
        public DropdownEvent onValueChanged = new DropdownEvent();
        public Text captionText;
        int current;
        public int value
        {
            get => current;
            set
            {
                // Unity also refreshes the caption when the value changes; this stub leaves
                // captionText as it is until RefreshShownValue is called.
                int v = options.Count == 0 ? 0 : Mathf.Clamp(value, 0, options.Count - 1);
                if (v == current) return;
                current = v;
                onValueChanged.Invoke(v);
            }
        }
        public void ClearOptions() { options.Clear(); current = 0; }
        public void AddOptions(List<string> texts) { foreach (string t in texts) options.Add(new OptionData(t)); }
        public void AddOptions(List<OptionData> data) => options.AddRange(data);
        public void RefreshShownValue() { if (captionText != null && current < options.Count) captionText.text = options[current].text; }
        public void SetValueWithoutNotify(int v) => current = v;
    }

    public class Scrollbar : Selectable
    {
        public float value;
    }

    public class ScrollRect : UIBehaviour, IScrollHandler
    {
        public RectTransform content;
        public RectTransform viewport;
        public bool horizontal, vertical = true;
        public float scrollSensitivity = 1f;
        public float verticalNormalizedPosition = 1f;
        public float horizontalNormalizedPosition;
        public Scrollbar verticalScrollbar;
        public Vector2 normalizedPosition { get => new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition); set { horizontalNormalizedPosition = value.x; verticalNormalizedPosition = value.y; } }
        /// <summary>
        /// Unity moves the content by the scroll delta times scrollSensitivity; this stub steps the
        /// vertical position by 0.1 per unit and ignores the sensitivity.
        /// </summary>
        public virtual void OnScroll(PointerEventData data) => verticalNormalizedPosition = Mathf.Clamp01(verticalNormalizedPosition + data.scrollDelta.y * 0.1f);
    }

    public class Mask : UIBehaviour { }
    public class RectMask2D : UIBehaviour { }
    public class LayoutElement : UIBehaviour
    {
        public float preferredWidth, preferredHeight, minWidth, minHeight;
        public bool ignoreLayout;
    }

    public class LayoutGroup : UIBehaviour
    {
        public RectOffset padding = new RectOffset();
        public TextAnchor childAlignment;
    }

    public class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        public float spacing;
        public bool childControlWidth, childControlHeight, childForceExpandWidth, childForceExpandHeight;
    }

    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup { }

    public class GridLayoutGroup : LayoutGroup
    {
        public Vector2 cellSize, spacing;
        public int constraintCount;
    }

    public class ContentSizeFitter : UIBehaviour { }

    public static class LayoutRebuilder
    {
        /// <summary>Nothing is laid out here: there is no drawing.</summary>
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot) { }
        public static void MarkLayoutForRebuild(RectTransform rect) { }
    }
}

namespace UnityEngine
{
    public class RectOffset
    {
        public int left, right, top, bottom;
    }
}

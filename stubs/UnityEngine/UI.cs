// Stand-in for the Unity engine: the UI components the game uses (UnityEngine.UI).
using System;

namespace UnityEngine.UI;

public class Graphic : MonoBehaviour
{
    private Material currentMaterial;

    public Material material
    {
        // Gives null when nothing was set, whereas Unity's Graphic.material falls back to the
        // graphic's default material.
        get { return currentMaterial; }
        set { currentMaterial = value; }
    }

    internal override void CopyEngineData(Component source, Func<object, object> remap)
    {
        base.CopyEngineData(source, remap);
        currentMaterial = (Material)remap(((Graphic)source).currentMaterial);
    }
}

public class MaskableGraphic : Graphic
{
}

public class Text : MaskableGraphic
{
    private string currentText = string.Empty;

    public string text
    {
        get { return currentText; }
        set { currentText = value; }
    }

    internal override void CopyEngineData(Component source, Func<object, object> remap)
    {
        base.CopyEngineData(source, remap);
        currentText = ((Text)source).currentText;
    }
}

public class Image : MaskableGraphic
{
}

public class InputField : MonoBehaviour
{
    private Text currentTextComponent;
    private string currentText = string.Empty;

    public Text textComponent
    {
        get { return currentTextComponent; }
        set { currentTextComponent = value; }
    }

    public string text
    {
        get { return currentText; }
        set
        {
            currentText = value;
            if (currentTextComponent != null)
            {
                currentTextComponent.text = value;
            }
        }
    }

    internal override void CopyEngineData(Component source, Func<object, object> remap)
    {
        base.CopyEngineData(source, remap);
        InputField other = (InputField)source;
        currentTextComponent = (Text)remap(other.currentTextComponent);
        currentText = other.currentText;
    }
}

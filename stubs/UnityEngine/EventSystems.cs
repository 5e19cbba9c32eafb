// Stand-in for the Unity engine: the pointer-click part of UnityEngine.EventSystems.
namespace UnityEngine.EventSystems;

public interface IEventSystemHandler
{
}

public interface IPointerClickHandler : IEventSystemHandler
{
    void OnPointerClick(PointerEventData eventData);
}

public class PointerEventData
{
    public GameObject pointerPress;
}

public class EventTrigger : MonoBehaviour, IPointerClickHandler
{
    public virtual void OnPointerClick(PointerEventData eventData)
    {
    }
}

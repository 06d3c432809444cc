using UnityEngine;
using UnityEngine.UI;

public class BaseButton : MonoBehaviour
{
    private void Start()
    {
        // Requires a Button on the same GameObject; subclasses override HandleClick to choose the
        // action.
        GetComponent<Button>().onClick.AddListener(HandleClick);
    }
    protected virtual void HandleClick()
    {

    }
}

using UnityEngine;
using UnityEngine.UI;

public class BaseButton : MonoBehaviour
{
    private void Start()
    {
        // Requires a Button on the same GameObject; subclasses override HandlecClick to choose the
        // action.
        GetComponent<Button>().onClick.AddListener(HandlecClick);
    }
    protected virtual void HandlecClick()
    {

    }
}

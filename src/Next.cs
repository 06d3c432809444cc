/*
 * Steps through a fixed chain of UI panels, one step per press of the configured key. Each press
 * finds the first active panel by scene name, hides it and shows the next. Panel7 leads to the
 * selection panel, and a press on that panel hides it.
 */
using UnityEngine;

public class Next : MonoBehaviour
{
    public GameObject panel1;
    public GameObject panel2;
    public GameObject panel3;
    public GameObject panel4;
    public GameObject panel5;
    public GameObject panel6;
    public GameObject panel7;
    public GameObject panelSelect;

    /// <summary>
    /// Mouse buttons count too, as KeyCode includes Mouse0 and up.
    /// </summary>
    public KeyCode mouseClick;
    void Start()
    {

    }
    void Update()
    {
        if (Input.GetKeyDown(mouseClick))
        {
            // GameObject.Find returns only active objects, so the first active panel in this order
            // decides the step, and each press makes at most one transition.
            if (GameObject.Find("Panel1") != null)
            {
                panel1.gameObject.SetActive(false);
                panel2.gameObject.SetActive(true);
            }
            else if (GameObject.Find("Panel2") != null)
            {
                panel2.gameObject.SetActive(false);
                panel3.gameObject.SetActive(true);
            }
            else if (GameObject.Find("Panel3") != null)
            {
                panel3.gameObject.SetActive(false);
                panel4.gameObject.SetActive(true);
            }
            else if (GameObject.Find("Panel4") != null)
            {
                panel4.gameObject.SetActive(false);
                panel5.gameObject.SetActive(true);
            }
            else if (GameObject.Find("Panel5") != null)
            {
                panel5.gameObject.SetActive(false);
                panel6.gameObject.SetActive(true);
            }
            else if (GameObject.Find("Panel6") != null)
            {
                panel6.gameObject.SetActive(false);
                panel7.gameObject.SetActive(true);
            }
            else if (GameObject.Find("Panel7") != null)
            {
                panel7.gameObject.SetActive(false);
                panelSelect.gameObject.SetActive(true);
            }
            else if (GameObject.Find("PanelSelect") != null)
            {
                // After this none of the named panels is active, so later presses change nothing.
                panelSelect.gameObject.SetActive(false);
            }
        }
    }
}

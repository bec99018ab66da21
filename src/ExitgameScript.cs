using UnityEngine;

/// <summary>
/// Shows and hides exitPanel; it must be assigned before either method runs.
/// </summary>
public class ExitgameScript : MonoBehaviour
{
    public GameObject exitPanel;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void DisablePanel()
    {
        exitPanel.SetActive(false);
    }

    public void enablePanel()
    {
        exitPanel.SetActive(true);
    }
}

using UnityEngine;
using UnityEngine.UI;
public class fpsShowScript : MonoBehaviour
{
    public Text FbsText;
    public float deltaTime = 0.0f;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Eases a tenth toward each frame time; steady 0.02 s frames settle at 0.02, shown as 50.
        deltaTime += (Time.deltaTime - deltaTime) * 0.1f;
        float fps = 1.0f / deltaTime;
        FbsText.text=Mathf.Ceil(fps).ToString();
    }
    public void CarDrive()
    {
        SoundManager._instance.CarDrive();
    }
    public void btnClicksound()
    {
        SoundManager._instance.btnClick();
    }
}

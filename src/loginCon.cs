using UnityEngine;
using UnityEngine.SceneManagement;

public class loginCon : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void LoadScene()
    {
        // Loads by name in single mode, replacing open scenes; "main" must be in Build Settings.
        SceneManager.LoadScene("main");
    }

}

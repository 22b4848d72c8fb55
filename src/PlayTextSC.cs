/*
 * A completed click on the object named PlayText loads MainScene; the empty Start does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayTextSC : MonoBehaviour

{

    void Start()
    {


    }

    void OnMouseUpAsButton()
    {
        switch (gameObject.name)
        {
            case "PlayText":
                Application.LoadLevel("MainScene");
                break;
        }
    }
}

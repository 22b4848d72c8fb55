/*
 * A sprite button like the one in GameSC: pressing darkens it, releasing restores it, and a
 * completed click loads a result scene named "Result" plus the object's name. The "Blatnoy" button
 * instead picks one of two result scenes at random.
 */
using UnityEngine;

public class ResultScript : MonoBehaviour

{
    /// <summary>
    /// Roll for the Blatnoy choice; kept between clicks but rolled again on each one.
    /// </summary>
    int Blatnoy;
    void OnMouseDown()
    {
        GetComponent<SpriteRenderer>().color = new Color(0.8f, 0.8f, 0.8f, 8);
    }

    void OnMouseUp()
    {
        GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
    }

    void OnMouseUpAsButton()
    {
        // Names without a case, or with different capitalisation, leave the click with no effect.
        switch (gameObject.name)
        {
            case "Bariga":
                Application.LoadLevel("ResultBariga");
                break;
            case "Blatnoy":
                // The int Range excludes 3, so the roll is 1 or 2 and ResultBlatnoy1 and
                // ResultBlatnoy2 each have an even chance.
                Blatnoy = UnityEngine.Random.Range(1, 3);
                if (Blatnoy == 1)
                {
                    Application.LoadLevel("ResultBlatnoy1");
                }

                else if (Blatnoy == 2)
                {
                    Application.LoadLevel("ResultBlatnoy2");
                }

                else if (Blatnoy == 3)
                {
                    Application.LoadLevel("ResultBlatnoy1");
                }
                break;
            case "Chert":
                Application.LoadLevel("ResultChert");
                break;
            case "Chuhan":
                Application.LoadLevel("ResultChuhan");
                break;
            case "Fuflo":
                Application.LoadLevel("ResultFuflo");
                break;
            case "Mujik":
                Application.LoadLevel("ResultMujik");
                break;
            case "Musor":
                Application.LoadLevel("ResultMusor");
                break;
            case "Parashnic":
                Application.LoadLevel("ResultParashnic");
                break;
            case "Petuh":
                Application.LoadLevel("ResultPetuh");
                break;
            case "Poehavshiy":
                Application.LoadLevel("ResultPoehavshiy");
                break;
            case "Sherst":
                Application.LoadLevel("ResultSherst");
                break;
            case "Shesterka":
                Application.LoadLevel("ResultShesterka");
                break;
            case "Suka":
                Application.LoadLevel("ResultSuka");
                break;
            case "Terpila":
                Application.LoadLevel("ResultTerpila");
                break;
            case "Vodolaz":
                Application.LoadLevel("ResultVodolaz");
                break;
            // Has its own object name and scene, separate from "Vodolaz"; both scenes must be in
            // the build.
            case "VodolazNoAds":
                Application.LoadLevel("ResultVodolazNoAds");
                break;
        }
    }
}

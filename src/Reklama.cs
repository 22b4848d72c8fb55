/*
 * On start, shows a ready ad only when a 1-or-2 roll gives 1.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Reklama : MonoBehaviour {

    public int randomAD;
    void Start () {

        randomAD = UnityEngine.Random.Range(1, 3);
        if (Advertisement.IsReady() && randomAD == 1) Advertisement.Show();
	}


}

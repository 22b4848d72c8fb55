/*
 * Holds the integer dialogue state that SceneMentSC reads and changes on each click.
 */
using UnityEngine;

public class MentScenePeremennayaSC : MonoBehaviour {

    public int ment;
}

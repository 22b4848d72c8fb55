/*
 * Makes a sprite act as a navigation button: pressing tints it gray, releasing restores it, and a
 * completed click loads a scene picked by the object's own name. Because the destination comes
 * from gameObject.name rather than from a field, one script can serve many buttons, and the scene
 * wiring lives in the switch below. Unity only sends these mouse messages to objects that have a
 * Collider or Collider2D, and the tint needs a SpriteRenderer on the same object.
 */
using UnityEngine;

public class GameSC : MonoBehaviour

{

    /// <summary>
    /// Multiplying the sprite by 0.8 gray darkens it as pressed feedback; GetComponent runs on
    /// every press, so a missing SpriteRenderer only shows up on a click, as a
    /// NullReferenceException.
    /// </summary>
    void OnMouseDown()
    {
        GetComponent<SpriteRenderer>().color = new Color(0.8f, 0.8f, 0.8f, 8);
    }

    /// <summary>
    /// White is the neutral tint, so this undoes the press darkening; Unity sends OnMouseUp even
    /// when the pointer is released away from the object, so the button does not stay dark after a
    /// cancelled click.
    /// </summary>
    void OnMouseUp()
    {
        GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
    }

    /// <summary>
    /// Unlike OnMouseUp, this fires only when the release happens over the same collider that took
    /// the press, so dragging off the button cancels the scene change.
    /// </summary>
    void OnMouseUpAsButton()
    {
        // Matching is exact and case-sensitive, so "ButtonVar1" and "ButtonVar1.1" are separate
        // cases, and a name with no case, such as a renamed object, makes the click do nothing
        // without any error.
        switch (gameObject.name)
        {
            // Most cases follow one rule: the text after "ButtonVar" is appended to "MainScene",
            // e.g. "ButtonVar2.1.3" loads "MainScene2.1.3". Application.LoadLevel loads by name
            // and replaces the current scene, so each target must be in the build's scene list.
            case "ButtonVar1":
                Application.LoadLevel("MainScene1");
                break;
            case "ButtonVar2":
                Application.LoadLevel("MainScene2");
                break;
            case "ButtonVar3":
                Application.LoadLevel("MainScene3");
                break;
            // Dotted suffixes give each branch its own scene; case order has no effect because
            // every label is distinct and matched exactly.
            case "ButtonVar1.1":
                Application.LoadLevel("MainScene1.1");
                break;
            case "ButtonVar1.2":
                Application.LoadLevel("MainScene1.2");
                break;
            case "ButtonVar1.3":
                Application.LoadLevel("MainScene1.3");
                break;
            case "ButtonVar1.4":
                Application.LoadLevel("MainScene1.4");
                break;
            case "ButtonVar1.5":
                Application.LoadLevel("MainScene1.5");
                break;
            case "ButtonVar1.6":
                Application.LoadLevel("MainScene1.6");
                break;
            case "ButtonVar1.7":
                Application.LoadLevel("MainScene1.7");
                break;
            case "ButtonVar1.7.1":
                Application.LoadLevel("MainScene1.7.1");
                break;
            case "ButtonVar2.1":
                Application.LoadLevel("MainScene2.1");
                break;
            case "ButtonVar2.2":
                Application.LoadLevel("MainScene2.2");
                break;
            case "ButtonVar2.1.1":
                Application.LoadLevel("MainScene2.1.1");
                break;
            case "ButtonVar2.1.2":
                Application.LoadLevel("MainScene2.1.2");
                break;
            case "ButtonVar1.2.1":
                Application.LoadLevel("MainScene1.2.1");
                break;
            case "ButtonVar2.1.3":
                Application.LoadLevel("MainScene2.1.3");
                break;
            case "ButtonVar2.2.1":
                Application.LoadLevel("MainScene2.2.1");
                break;
            case "ButtonVar2.2.2":
                Application.LoadLevel("MainScene2.2.2");
                break;
            case "ButtonVar2.2.3":
                Application.LoadLevel("MainScene2.2.3");
                break;
            case "ButtonVar2.3.2":
                Application.LoadLevel("MainScene2.3.2");
                break;
            case "ButtonVar2.3.1":
                Application.LoadLevel("MainScene2.3.1");
                break;
            // The later sections keep the same prefix rule, so adding a button means adding a
            // matching case here and the matching scene to the build.
            case "ButtonVar4.1":
                Application.LoadLevel("MainScene4.1");
                break;
            case "ButtonVar4.2":
                Application.LoadLevel("MainScene4.2");
                break;
            case "ButtonVar4.2.1":
                Application.LoadLevel("MainScene4.2.1");
                break;
            case "ButtonVar4.2.2":
                Application.LoadLevel("MainScene4.2.2");
                break;
            case "ButtonVar4.2.4":
                Application.LoadLevel("MainScene4.2.4");
                break;
            case "ButtonVar4.3":
                Application.LoadLevel("MainScene4.3");
                break;
            case "ButtonVar4.4":
                Application.LoadLevel("MainScene4.4");
                break;
            case "ButtonVar4.5":
                Application.LoadLevel("MainScene4.5");
                break;
            case "ButtonVar4.6":
                Application.LoadLevel("MainScene4.6");
                break;
            case "ButtonVar4.7":
                Application.LoadLevel("MainScene4.7");
                break;
            case "ButtonVar5.1":
                Application.LoadLevel("MainScene5.1");
                break;
            case "ButtonVar5.2":
                Application.LoadLevel("MainScene5.2");
                break;
            case "ButtonVar5.3":
                Application.LoadLevel("MainScene5.3");
                break;
            case "ButtonVar5.3.1":
                Application.LoadLevel("MainScene5.3.1");
                break;
            case "ButtonVar5.3.2":
                Application.LoadLevel("MainScene5.3.2");
                break;
            case "ButtonVar5.3.1.1":
                Application.LoadLevel("MainScene5.3.1.1");
                break;
            case "ButtonVar5.3.1.2":
                Application.LoadLevel("MainScene5.3.1.2");
                break;
            case "ButtonVar5.4":
                Application.LoadLevel("MainScene5.4");
                break;
            case "ButtonVar5.5":
                Application.LoadLevel("MainScene5.5");
                break;
            case "ButtonVar6.1":
                Application.LoadLevel("MainScene6.1");
                break;
            case "ButtonVar6.1.1":
                Application.LoadLevel("MainScene6.1.1");
                break;
            case "ButtonVar6.1.2":
                Application.LoadLevel("MainScene6.1.2");
                break;
            case "ButtonVar6.2":
                Application.LoadLevel("MainScene6.2");
                break;
            case "ButtonVar6.3":
                Application.LoadLevel("MainScene6.3");
                break;
            case "ButtonVar7.1":
                Application.LoadLevel("MainScene7.1");
                break;
            case "ButtonVar7.1.1":
                Application.LoadLevel("MainScene7.1.1");
                break;
            case "ButtonVar7.1.2":
                Application.LoadLevel("MainScene7.1.2");
                break;
            case "ButtonVar7.1.3":
                Application.LoadLevel("MainScene7.1.3");
                break;
            case "ButtonVar7.2":
                Application.LoadLevel("MainScene7.2");
                break;
            case "ButtonVar7.3":
                Application.LoadLevel("MainScene7.3");
                break;
            case "ButtonVar8.1":
                Application.LoadLevel("MainScene8.1");
                break;
            case "ButtonVar8.1.1":
                Application.LoadLevel("MainScene8.1.1");
                break;
            case "ButtonVar8.2":
                Application.LoadLevel("MainScene8.2");
                break;
            case "ButtonVar8.3":
                Application.LoadLevel("MainScene8.3");
                break;
            // A bare number such as 9 and its dotted child 9.1 are separate buttons that load
            // separate scenes.
            case "ButtonVar9":
                Application.LoadLevel("MainScene9");
                break;
            case "ButtonVar9.1":
                Application.LoadLevel("MainScene9.1");
                break;
            case "ButtonVar10":
                Application.LoadLevel("MainScene10");
                break;
            case "ButtonVar10.1":
                Application.LoadLevel("MainScene10.1");
                break;
            case "ButtonVar10.2":
                Application.LoadLevel("MainScene10.2");
                break;
            case "ButtonVar10.3":
                Application.LoadLevel("MainScene10.3");
                break;
            case "ButtonVar11.1":
                Application.LoadLevel("MainScene11.1");
                break;
            case "ButtonVar11.2":
                Application.LoadLevel("MainScene11.2");
                break;
            case "ButtonVar11.3":
                Application.LoadLevel("MainScene11.3");
                break;
            case "ButtonVar12.1":
                Application.LoadLevel("MainScene12.1");
                break;
            case "ButtonVar12.1.1":
                Application.LoadLevel("MainScene12.1.1");
                break;
            case "ButtonVar12.1.3":
                Application.LoadLevel("MainScene12.1.3");
                break;
            case "ButtonVar13":
                Application.LoadLevel("MainScene13");
                break;
            case "ButtonVar14":
                Application.LoadLevel("MainScene14");
                break;
            case "ButtonVar14.1":
                Application.LoadLevel("MainScene14.1");
                break;
            case "ButtonVar15":
                Application.LoadLevel("MainScene15");
                break;
            case "ButtonVar16":
                Application.LoadLevel("MainScene16");
                break;
            // Breaks the naming rule: restart goes to the plain "MainScene", the same scene
            // PlayTextSC loads to begin play.
            case "ButtonRestart":
                Application.LoadLevel("MainScene");
                break;
            // Also breaks the rule: the scene name has a dot before "MENT" that the button name
            // lacks, so a scene name built mechanically from this button name would not match.
            case "ButtonVar9.1MENT":
                Application.LoadLevel("MainScene9.1.MENT");
                break;
        }
    }
}

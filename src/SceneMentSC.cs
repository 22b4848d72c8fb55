/*
 * Runs a branching dialogue through three choice buttons, bvm1 to bvm3: a completed click is
 * dispatched by the clicked object's name and by the integer in gamen.ment. A choice either
 * rewrites the button labels and the narrator text in Button0 and advances ment, shows an ending
 * by hiding the buttons and activating Poehal, Terpila or Parasha, or loads another scene. ment
 * encodes the path, with bvm1 hits counted in the ones, a bvm2 stop adding 50 and a first-move
 * bvm3 adding 500, so the values reached from 0 are 0, 1, 2, 50, 51, 52, 500 and 550.
 */
using UnityEngine;
using UnityEngine.UI;

public class SceneMentSC : MonoBehaviour

{
    /// <summary>
    /// Shared state: every click reads gamen.ment and the non-ending steps change it, so buttons
    /// that reference the same object agree on where the dialogue is. It must be assigned in the
    /// Inspector, and the flow is laid out from 0.
    /// </summary>
    public MentScenePeremennayaSC gamen;
    /// <summary>
    /// The three choice buttons; their child Text labels are rewritten at each step, and all three
    /// are hidden when an ending is shown.
    /// </summary>
    public GameObject bvm1;
    public GameObject bvm2;
    public GameObject bvm3;
    /// <summary>
    /// Narrator object whose child Text shows the prompt or the ending message.
    /// </summary>
    public GameObject Button0;
    /// <summary>
    /// Ending objects; an ending branch activates exactly one of them.
    /// </summary>
    public GameObject Poehal;
    public GameObject Terpila;
    public GameObject Parasha;


    /// <summary>
    /// Same press feedback as GameSC: darken on press, restore on release.
    /// </summary>
    void OnMouseDown()
    {
        GetComponent<SpriteRenderer>().color = new Color(0.8f, 0.8f, 0.8f, 8);
    }

    void OnMouseUp()
    {
        GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
    }
    /// <summary>
    /// Each button has a branch for each of the eight reachable ment values, and the tests are
    /// plain equalities, so the else-if order has no effect; a value outside those eight makes the
    /// click do nothing.
    /// </summary>
    void OnMouseUpAsButton()
    {
        switch (gameObject.name)
        {
            // bvm1 adds 1: from 0 it moves to 1 and from 1 to 2, and a press at 2 ends with
            // Poehal. From any state after a bvm2 stop (50, 51, 52) it ends with Terpila, and from
            // 500 it ends with Parasha.
            case "bvm1":
                if (gamen.ment == 0)
                {
                    bvm1.GetComponentInChildren<Text>().text = "Продолжать бить".ToString();
                    bvm2.GetComponentInChildren<Text>().text = "Остановиться".ToString();
                    bvm3.GetComponentInChildren<Text>().text = "Ударить смотрящего".ToString();
                    Button0.GetComponentInChildren<Text>().text = "*Вы ударили нарисованного мента и почувствовали очень сильную боль* Давай, давай, у него еще не пошла кровь".ToString();
                    gamen.ment = gamen.ment + 1;
                }

                else if (gamen.ment == 500)

                {
                    Button0.GetComponentInChildren<Text>().text = "То есть мы тут все глупые да?\n *Прописка для вас закончена*".ToString();
                    // Hiding the buttons deactivates this very object too; the method still
                    // finishes, and with all three hidden no further click can reach the switch,
                    // so ending states need no transitions.
                    bvm1.SetActive(false);
                    bvm2.SetActive(false);
                    bvm3.SetActive(false);
                    Parasha.SetActive(true);
                }
                    else if (gamen.ment == 1)

                {
                    bvm3.GetComponentInChildren<Text>().text = "Упасть и заплакать".ToString();
                    Button0.GetComponentInChildren<Text>().text = "*Вы ударили еще раз и сломали себе кисть*".ToString();
                    gamen.ment = gamen.ment + 1;
                }
                else if (gamen.ment == 2)

                {
                    Button0.GetComponentInChildren<Text>().text = "Народ, он походу ёбнутый и не чувствует боли\n *Прописка для вас закончена*".ToString();
                    bvm1.SetActive(false);
                    bvm2.SetActive(false);
                    bvm3.SetActive(false);
                    Poehal.SetActive(true);
                }
                else if (gamen.ment == 50)

                {
                    Button0.GetComponentInChildren<Text>().text = "Ясно всё с тобой, сыкун\n *Прописка для вас закончена*".ToString();
                    bvm1.SetActive(false);
                    bvm2.SetActive(false);
                    bvm3.SetActive(false);
                    Terpila.SetActive(true);
                }
                else if (gamen.ment == 51)

                {
                    Button0.GetComponentInChildren<Text>().text = "Понятно всё с тобой лошок\n *Прописка для вас закончена*".ToString();
                    bvm1.SetActive(false);
                    bvm2.SetActive(false);
                    bvm3.SetActive(false);
                    Terpila.SetActive(true);
                }
                else if (gamen.ment == 52)

                {
                    Button0.GetComponentInChildren<Text>().text = "Понятно всё с тобой лошок\n *Прописка для вас закончена*".ToString();
                    bvm1.SetActive(false);
                    bvm2.SetActive(false);
                    bvm3.SetActive(false);
                    Terpila.SetActive(true);
                }
                       else if (gamen.ment == 550)

                {
                    bvm1.GetComponentInChildren<Text>().text = "Продолжать бить".ToString();
                    bvm2.GetComponentInChildren<Text>().text = "Остановиться".ToString();
                    bvm3.GetComponentInChildren<Text>().text = "Ударить смотрящего".ToString();
                    Button0.GetComponentInChildren<Text>().text = "*Вы ударили нарисованного мента и почувствовали очень сильную боль* Давай, давай, у него еще не пошла кровь".ToString();
                    // 550 - 549 = 1: after the bvm3-then-bvm2 detour, hitting rejoins the path at
                    // state 1 with the same labels the first hit from 0 sets, so the next steps
                    // match that path.
                    gamen.ment = gamen.ment - 549;
                }

                break;


            // bvm2 adds 50, marking that the player stopped: 0, 1 and 2 go to 50, 51 and 52, and
            // 500 goes to 550. At 51 and 52 it ends with Parasha, and at 50 and 550 it leaves for
            // another scene.
            case "bvm2":
                if (gamen.ment == 0)
                {
                    bvm1.GetComponentInChildren<Text>().text = "Да, я зассал".ToString();
                    bvm2.GetComponentInChildren<Text>().text = "Я не хочу его бить".ToString();
                    bvm3.GetComponentInChildren<Text>().text = "Ударить смотрящего".ToString();
                    Button0.GetComponentInChildren<Text>().text = "Не будешь? Зассал что-ли?\n Или ты под мусорами ходишь, краснопёрый?".ToString();
                    gamen.ment = gamen.ment + 50;
                }

                else if (gamen.ment == 1)

                {
                    bvm1.GetComponentInChildren<Text>().text = "Мне больно".ToString();
                    bvm2.GetComponentInChildren<Text>().text = "Это глупо".ToString();
                    bvm3.GetComponentInChildren<Text>().text = "Ударить смотрящего".ToString();
                    Button0.GetComponentInChildren<Text>().text = "Ну, и чего ты остановился? Я не вижу у него крови".ToString();
                    gamen.ment = gamen.ment + 50;
                }

                else if (gamen.ment == 2)

                {
                    bvm1.GetComponentInChildren<Text>().text = "Мне больно".ToString();
                    bvm2.GetComponentInChildren<Text>().text = "Я руку сломал".ToString();
                    bvm3.GetComponentInChildren<Text>().text = "Попытаться ударить смотрящего".ToString();
                    Button0.GetComponentInChildren<Text>().text = "Ну, и чего ты остановился? Я не вижу у него крови".ToString();
                    gamen.ment = gamen.ment + 50;
                }

                else if (gamen.ment == 51)

                {
                    Button0.GetComponentInChildren<Text>().text = "То есть мы тут все глупые да?\n *Прописка для вас закончена*".ToString();
                    bvm1.SetActive(false);
                    bvm2.SetActive(false);
                    bvm3.SetActive(false);
                    Parasha.SetActive(true);
                }

                else if (gamen.ment == 500)

                {
                    bvm1.GetComponentInChildren<Text>().text = "Начать бить".ToString();
                    bvm2.GetComponentInChildren<Text>().text = "Нет, просто жду когда он первый ударит".ToString();
                    bvm3.GetComponentInChildren<Text>().text = "Я не хочу его бить".ToString();
                    Button0.GetComponentInChildren<Text>().text = "Ну, и чего ты тогда на него смотришь? Зассал всё-таки".ToString();
                    gamen.ment = gamen.ment + 50;
                }

                else if (gamen.ment == 50)

                {
                    // LoadLevel replaces the whole scene, so ment is left unchanged here.
                    Application.LoadLevel("MainScene2.3.2");
                }

                else if (gamen.ment == 52)

                {
                    Button0.GetComponentInChildren<Text>().text = "Я просил тебя его побить, а не себя.\n *Прописка для вас закончена*".ToString();
                    bvm1.SetActive(false);
                    bvm2.SetActive(false);
                    bvm3.SetActive(false);
                    Parasha.SetActive(true);
                }

                  else if (gamen.ment == 550)

                {
                    Application.LoadLevel("MainScene10");
                }
                break;


            // bvm3 adds 500 only from 0; from 1, 50, 51, 52 and 500 it loads the same scene, and
            // at 2 and 550 it ends with Terpila.
            case "bvm3":
                if (gamen.ment == 0)
                {
                    bvm1.GetComponentInChildren<Text>().text = "Нет, просто это глупо".ToString();
                    bvm2.GetComponentInChildren<Text>().text = "Нет, не зассал".ToString();
                    bvm3.GetComponentInChildren<Text>().text = "Ударить смотрящего".ToString();
                    Button0.GetComponentInChildren<Text>().text = "*Зеки начали кричать на вас*\n Давай! Давай!\n Че не бьешь? Зассал что-ли?".ToString();
                    gamen.ment = gamen.ment + 500;
                }

                else if (gamen.ment == 500)

                {
                    Application.LoadLevel("MainScene2.2.2");
                }

                else if (gamen.ment == 1)

                {
                    Application.LoadLevel("MainScene2.2.2");
                }

                else if (gamen.ment == 51)

                {
                    Application.LoadLevel("MainScene2.2.2");
                }

                else if (gamen.ment == 50)

                {
                    Application.LoadLevel("MainScene2.2.2");
                }

                else if (gamen.ment == 52)

                {
                    Application.LoadLevel("MainScene2.2.2");
                }

                else if (gamen.ment == 2)

                {
                    Button0.GetComponentInChildren<Text>().text = "Пиздец, ребята\n *Прописка для вас закончена*".ToString();
                    bvm1.SetActive(false);
                    bvm2.SetActive(false);
                    bvm3.SetActive(false);
                    Terpila.SetActive(true);
                }

                else if (gamen.ment == 550)

                {
                    Button0.GetComponentInChildren<Text>().text = "Ясно всё с тобой, сыкун\n *Прописка для вас закончена*".ToString();
                    bvm1.SetActive(false);
                    bvm2.SetActive(false);
                    bvm3.SetActive(false);
                    Terpila.SetActive(true);
                }

                break;


        }
    }

}

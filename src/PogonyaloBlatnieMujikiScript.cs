/*
 * Gives the player a random nickname once, when the object starts, by rolling a number and writing
 * the matching line into the UI Text on the same object. Every line shares the same fixed prefix,
 * so only the name after it varies. The roll is kept only in an instance field, so each load of
 * the scene rolls again and may show a different name.
 */
using UnityEngine;
using UnityEngine.UI;

public class PogonyaloBlatnieMujikiScript : MonoBehaviour {
    /// <summary>
    /// The last roll; it is private and read only by the switch in Start.
    /// </summary>
    int pogonyaloBM;

    // Use this for initialization
    void Start() {

        // The int overload of Random.Range excludes its upper bound, so rolls run from 1 to 25,
        // each with chance 1/25; adding a name means raising that bound along with it.
        pogonyaloBM = UnityEngine.Random.Range(1, 26);
        // Each case looks up the Text component again; if the object has no Text, GetComponent
        // returns null and the assignment throws.
        switch (pogonyaloBM)
        {
            // Case numbers are only roll values, so moving a name to another case changes which
            // roll shows it but not its odds.
            case 1:
                GetComponent<Text>().text = "Твоя кличка: Бродяга".ToString();
                break;
            case 2:
                GetComponent<Text>().text = "Твоя кличка: Конь".ToString();
                break;
            case 3:
                GetComponent<Text>().text = "Твоя кличка: Дырокол".ToString();
                break;
            case 4:
                GetComponent<Text>().text = "Твоя кличка: Макгрегор".ToString();
                break;
            case 5:
                GetComponent<Text>().text = "Твоя кличка: Лютый".ToString();
                break;
            case 6:
                GetComponent<Text>().text = "Твоя кличка: Север".ToString();
                break;
            case 7:
                GetComponent<Text>().text = "Твоя кличка: Курган".ToString();
                break;
            case 8:
                GetComponent<Text>().text = "Твоя кличка: Череп".ToString();
                break;
            case 9:
                GetComponent<Text>().text = "Твоя кличка: Медведь".ToString();
                break;
            case 10:
                GetComponent<Text>().text = "Твоя кличка: Кирпич".ToString();
                break;
            case 11:
                GetComponent<Text>().text = "Твоя кличка: Жиган".ToString();
                break;
            case 12:
                GetComponent<Text>().text = "Твоя кличка: Граф".ToString();
                break;
            case 13:
                GetComponent<Text>().text = "Твоя кличка: Череп".ToString();
                break;
            case 14:
                GetComponent<Text>().text = "Твоя кличка: Сиплый".ToString();
                break;
            case 15:
                GetComponent<Text>().text = "Твоя кличка: Святой".ToString();
                break;
            case 16:
                GetComponent<Text>().text = "Твоя кличка: Батон".ToString();
                break;
            case 17:
                GetComponent<Text>().text = "Твоя кличка: Кабан".ToString();
                break;
            case 18:
                GetComponent<Text>().text = "Твоя кличка: Терминатор".ToString();
                break;
            case 19:
                GetComponent<Text>().text = "Твоя кличка: Зверь".ToString();
                break;
            case 20:
                GetComponent<Text>().text = "Твоя кличка: Порошенко".ToString();
                break;
            case 21:
                GetComponent<Text>().text = "Твоя кличка: Бугор".ToString();
                break;
            case 22:
                GetComponent<Text>().text = "Твоя кличка: Змей".ToString();
                break;
            case 23:
                GetComponent<Text>().text = "Твоя кличка: Шайба".ToString();
                break;
            case 24:
                GetComponent<Text>().text = "Твоя кличка: Академик".ToString();
                break;
            // 25 is the largest value the roll above can produce.
            case 25:
                GetComponent<Text>().text = "Твоя кличка: Халк".ToString();
                break;
            case 26:
                GetComponent<Text>().text = "Твоя кличка: Халк".ToString();
                break;
        }
    }
}

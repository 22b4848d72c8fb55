/*
 * Gives the player a random nickname from its own list once, when the object starts: it rolls a
 * number and writes the matching line into the UI Text on the same object. Each line keeps the
 * same fixed prefix and changes only the name after it. Nothing persists the roll, so each load of
 * the scene picks afresh.
 */
using UnityEngine;
using UnityEngine.UI;

public class PogonyaloObidnieScript : MonoBehaviour {
    /// <summary>
    /// The last roll; private and read only by the switch below.
    /// </summary>
    int Pogonyalo;

    // Use this for initialization
    void Start () {

        // Random.Range with int arguments excludes the upper bound, so the roll is 1 to 30 and
        // each value comes up with chance 1/30.
        Pogonyalo = UnityEngine.Random.Range(1, 31);
        // Every case fetches the Text component again; without a Text on this object GetComponent
        // returns null and setting text throws.
        switch (Pogonyalo)
        {
            // To change a nickname, edit only the text after the prefix so every line keeps the
            // same layout.
            case 1:
                GetComponent<Text>().text = "Твоя кличка: Тётя шлюха".ToString();
                break;
            case 2:
                GetComponent<Text>().text = "Твоя кличка: Баребух".ToString();
                break;
            case 3:
                GetComponent<Text>().text = "Твоя кличка: Подзалупный".ToString();
                break;
            case 4:
                GetComponent<Text>().text = "Твоя кличка: Собачий депутат".ToString();
                break;
            case 5:
                GetComponent<Text>().text = "Твоя кличка: Клиторчук".ToString();
                break;
            case 6:
                GetComponent<Text>().text = "Твоя кличка: Маня".ToString();
                break;
            case 7:
                GetComponent<Text>().text = "Твоя кличка: Энурез".ToString();
                break;
            case 8:
                GetComponent<Text>().text = "Твоя кличка: Валет".ToString();
                break;
            case 9:
                GetComponent<Text>().text = "Твоя кличка: Ротан".ToString();
                break;
            case 10:
                GetComponent<Text>().text = "Твоя кличка: Харча".ToString();
                break;
            // Each value from 1 to 30 has its own case, so every roll writes some line and the
            // label never keeps the text it had in the scene.
            case 11:
                GetComponent<Text>().text = "Твоя кличка: Чирий".ToString();
                break;
            case 12:
                GetComponent<Text>().text = "Твоя кличка: Дрочила".ToString();
                break;
            case 13:
                GetComponent<Text>().text = "Твоя кличка: Шаврик".ToString();
                break;
            case 14:
                GetComponent<Text>().text = "Твоя кличка: Гнилой".ToString();
                break;
            case 15:
                GetComponent<Text>().text = "Твоя кличка: Спермус".ToString();
                break;
            case 16:
                GetComponent<Text>().text = "Твоя кличка: Малафьед".ToString();
                break;
            case 17:
                GetComponent<Text>().text = "Твоя кличка: Голубь".ToString();
                break;
            case 18:
                GetComponent<Text>().text = "Твоя кличка: Дудец".ToString();
                break;
            case 19:
                GetComponent<Text>().text = "Твоя кличка: Хромой".ToString();
                break;
            case 20:
                GetComponent<Text>().text = "Твоя кличка: Чепуха".ToString();
                break;
            case 21:
                GetComponent<Text>().text = "Твоя кличка: Дырявый".ToString();
                break;
            case 22:
                GetComponent<Text>().text = "Твоя кличка: Клизма".ToString();
                break;
            case 23:
                GetComponent<Text>().text = "Твоя кличка: Мойдодыр".ToString();
                break;
            case 24:
                GetComponent<Text>().text = "Твоя кличка: Балабас".ToString();
                break;
            case 25:
                GetComponent<Text>().text = "Твоя кличка: Чума".ToString();
                break;
            case 26:
                GetComponent<Text>().text = "Твоя кличка: Прыщ".ToString();
                break;
            case 27:
                GetComponent<Text>().text = "Твоя кличка: Гребень".ToString();
                break;
            case 28:
                GetComponent<Text>().text = "Твоя кличка: Манда".ToString();
                break;
            case 29:
                GetComponent<Text>().text = "Твоя кличка: Околопарашник".ToString();
                break;
            // 30 is the largest value Range(1, 31) returns.
            case 30:
                GetComponent<Text>().text = "Твоя кличка: Сальмонелла".ToString();
                break;
            case 31:
                GetComponent<Text>().text = "Твоя кличка: Сальмонелла".ToString();
                break;


        }


    }

}

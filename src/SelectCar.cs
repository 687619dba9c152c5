/*
 * Car picker for the selection panel: previous and Carnext step the static carNumber between 1 and
 * 3 and rebuild the name string carSelected. Update redraws every frame from that string, showing
 * one car model. It locks Car2 or Car3 behind its ad button until AddForCar2Viewed or
 * AddForCar3Viewed sets the matching flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelectCar : MonoBehaviour
{

    string carSelected;

    public GameObject CarSelection;
    public GameObject ModesPanel;

    public GameObject[] car;

    GameObject car1, car2, car3;

    /// <summary>
    /// Plain instance fields that stay false until the unlock methods run, so unlocks last only
    /// while this component exists.
    /// </summary>
    bool addForCar2Viewed, addForCar3Viewed;

    public static int carNumber;

    string isCreated;

    public GameObject selectButton;

    public GameObject lockedText;

    public GameObject additionalText;

    public GameObject btnAdCar2;
    public GameObject btnAdCar3;

    /// <summary>
    /// GameObject.Find only returns active objects, so Car1 to Car3 must be active when Awake runs.
    /// Awake comes before the first Update, which then hides the two unselected cars.
    /// </summary>
    private void Awake()
    {
        car1 = GameObject.Find("Car1");
        car2 = GameObject.Find("Car2");
        car3 = GameObject.Find("Car3");

    }


    void Start()
    {
        lockedText.SetActive(false);
        additionalText.SetActive(false);

        // Statics survive scene loads, so Start puts the choice back to car 1 each time this scene
        // starts.
        carNumber = 1;
        isCreated = "false";

        carSelected = "Car1";
       
    }

    void Update()
    {


        if (carSelected=="Car1")
        {
          

            btnAdCar2.SetActive(false);
            btnAdCar3.SetActive(false);

            lockedText.SetActive(false);
            additionalText.SetActive(false);
            // The select button is disabled only while a locked car is shown; Car1 is always
            // selectable.
            selectButton.GetComponent<Button>().interactable = true;

            car2.SetActive(false);
            car1.SetActive(true);
            car3.SetActive(false);



        }

        if(carSelected == "Car2")
        {
            btnAdCar3.SetActive(false);

             car1.SetActive(false);
            car2.SetActive(true);
            car3.SetActive(false);

            if (addForCar2Viewed)
            {
                lockedText.SetActive(false);
                additionalText.SetActive(false);
                selectButton.GetComponent<Button>().interactable = true;
            }
            else
            {
                btnAdCar2.SetActive(true);
                Debug.Log("Car 2 Locked");
                lockedText.SetActive(true);
                additionalText.SetActive(true);
                selectButton.GetComponent<Button>().interactable = false;
            }


        }

        if (carSelected == "Car3")
        {
            btnAdCar2.SetActive(false);

            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(true);

            
            if (addForCar3Viewed)
            {
                lockedText.SetActive(false);
                additionalText.SetActive(false);
                selectButton.GetComponent<Button>().interactable = true;
            }
            else
            {
                btnAdCar3.SetActive(true);
                lockedText.SetActive(true);
                additionalText.SetActive(true);
                selectButton.GetComponent<Button>().interactable = false;
                Debug.Log("Car 3 Locked");
            }
        }
    }

    #region left and right button
    public void previous()
    {
        // Clamps to 1: at carNumber 1 the press does nothing, and at 2 it gives 1 and "Car1".
        if (carNumber > 1)
        {
            carNumber--;
            carSelected = "Car" + carNumber;
        }
    }

    public void Carnext()
    {
        // Clamps to 3: from 2 it gives 3 and "Car3", so Update takes the Car3 branch, and a
        // further press is ignored.
        if (carNumber < 3)
        {
            carNumber++;
            carSelected = "Car" + carNumber;
        }
    }
    #endregion


    public void next()
    {
        CarSelection.SetActive(false);
        ModesPanel.SetActive(true);
    }

    public void AddForCar2Viewed()
    {
        addForCar2Viewed = true;
    }

    public void AddForCar3Viewed()
    {
        addForCar3Viewed = true;
    }
}

/*
 * Animates a Text from its current value toward a target given to SetNumber, stepping each frame
 * until it gets there.
 */
using UnityEngine;
using UnityEngine.UI;

public class SlideNumber : MonoBehaviour
{
    Text thisText;

    public float desiredNumber;
    public float initialNumber;
    public float currentNumber;
    
    void Start()
    {
        thisText = gameObject.GetComponent<Text>();
    }

    public void SetNumber(float value)
    {
        // Starting from the shown value fixes the speed at 1.5 times the gap per second, so any
        // change takes about two thirds of a second.
        initialNumber = currentNumber;
        desiredNumber = value;
    }

    // Update is called once per frame
    void Update()
    {
        if(currentNumber != desiredNumber)
        {
            if (initialNumber < desiredNumber)
            {
                currentNumber += (1.5f * Time.deltaTime) * (desiredNumber - initialNumber);
                // Clamps overshoot so the loop stops exactly at the target.
                if (currentNumber >= desiredNumber)
                {
                    currentNumber = desiredNumber;
                }
            }
            else
            {
                currentNumber -= (1.5f * Time.deltaTime) * (initialNumber - desiredNumber);
                if (currentNumber <= desiredNumber)
                {
                    currentNumber = desiredNumber;
                }
            }

            thisText.text = currentNumber.ToString("0");
        }
    }
}

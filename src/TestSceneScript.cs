/*
 * Sets up a test scene that lays out every item in itemDatabase as a card in a scroll view.
 * Holding Q or E moves this object up or down.
 */
using DG.Tweening;
using System.Collections.Generic;
using TMPro;
using Unity.Cloud.BugReporting;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class TestSceneScript : MonoBehaviour
{
    public CardDatabase cardDatabase;
    public GameObject cardObj;
    public GameObject scrollContent;
    public List<CardScriptableObject> cardPool;

    public CardDatabase CardDatabase;

    public List<EquipmentScriptableObject> itemPool;
    public ItemDatabase itemDatabase;
    public GameObject itemObj;

    private void OnEnable()
    {
    }
    // Start is called before the first frame update
    void Start()
    {
        // One half-scale card per entry in allItems, each filled from its item by ItemCardBuilder.
        for (int i = 0; i < itemDatabase.allItems.Count; i++)
        {
            GameObject newItem = Instantiate(itemObj, scrollContent.transform);
            newItem.transform.localScale = new Vector3(.5f, .5f, .5f);
            newItem.GetComponent<ItemCardBuilder>().BuildCard(itemDatabase.allItems[i]);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Movement is 150 units per second, scaled by Time.deltaTime so it does not depend on
        // frame rate. Q wins when both keys are held.
        if (Input.GetKey(KeyCode.Q))
        {
            transform.position += Vector3.up * 150f * Time.deltaTime;
        }
        else if (Input.GetKey(KeyCode.E))
        {
            transform.position -= Vector3.up * 150f * Time.deltaTime;
        }
    }
}

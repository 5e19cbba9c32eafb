/*
 * Shows a selection background on one clothes icon when its clothesId matches the shared
 * GameSession.TempSelectClothesId. Clicking the icon writes its id there. SetSelectBG is
 * subscribed to RefreshTempSelectClotehs in Start, synced on each enable, and unsubscribed in
 * OnDestroy.
 */
using UnityEngine;

public class ClothesIconDisplay : MonoBehaviour {

    public int clothesId;
    public GameObject selectBtn;
    public GameObject selectBG;

	// Use this for initialization
    private void Start()
    {
        EventTriggerListener.Get(selectBtn).onClick = SelectClothes; 
        GameSession.RefreshTempSelectClotehs += new GameSession.TempSelectClothesHandler(SetSelectBG);
    }

    void OnEnable()
    {
        SetSelectBG(GameSession.TempSelectClothesId);
    }

    private void SelectClothes(GameObject sender)
    {
        GameSession.TempSelectClothesId = clothesId; 
    }

    private void SetSelectBG(int _clothesId)
    {
        selectBG.gameObject.SetActive(_clothesId == clothesId);   
    }

    void OnDestroy()
    {
        // Removing a newly built delegate works because delegates compare equal by target and
        // method.
        GameSession.RefreshTempSelectClotehs -= new GameSession.TempSelectClothesHandler(SetSelectBG); 
    }
}

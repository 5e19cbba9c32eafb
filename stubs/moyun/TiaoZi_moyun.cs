// Stand-in for the moyun runner's score pop-up effect: it shows its score and deactivates its own GameObject about a
// second after it is enabled.
using UnityEngine;
using UnityEngine.UI;

public class TiaoZi_moyun : MonoBehaviour
{
    public int score;
    public Text scoreText;

    private float shownTime;

    void OnEnable()
    {
        shownTime = 0f;
        scoreText.text = score.ToString();
    }

    void Update()
    {
        shownTime += Time.deltaTime;
        if (shownTime >= 1f)
        {
            gameObject.SetActive(false);
        }
    }
}

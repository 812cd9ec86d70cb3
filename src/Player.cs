/*
 * Marks the player dead on touching any trigger or on falling to y -4.19, then counts down before
 * asking GameManager to reload the scene, while each click sets a fresh upward velocity.
 */
using UnityEngine;
using UnityEngine.UI;
public class Player : MonoBehaviour
{
    private Rigidbody2D rb;
    public bool isDead;
    public float velocity = 24;
    public GameManager gm;
    public Text gameOverCountdown;
    public float countTimer = 3f;



    public void OnTriggerEnter2D(Collider2D other)
    {
        isDead = true;
        gm.GameOver();
    }
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    void Update()
    {
        if (isDead)
        {
            gameOverCountdown.gameObject.SetActive(true);
            // Unscaled time keeps the countdown running after GameOver has set timeScale to 0.
            countTimer -= Time.unscaledDeltaTime;
        }
        gameOverCountdown.text = "Restarting in " + countTimer.ToString("0");
        if (countTimer < 0)
        {
            gm.RestartGame();
        }
        if (Input.GetMouseButtonDown(0))
        {
            // With the default velocity of 24, 14 * 24 / 60 gives 5.6 units per second upward.
            rb.velocity = Vector2.up * (14f * velocity / 60f);
        }
        if (transform.position.y <= -4.19f)
        {
            isDead = true;
        }

    }

}

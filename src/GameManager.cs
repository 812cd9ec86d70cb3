/*
 * Freezes play at load by setting timeScale to 0, unfreezes it and launches the player upward in
 * StartGame, freezes it again in GameOver, and reloads scene index 0 to restart.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour
{
    public GameObject startButton;
    public Rigidbody2D prb;
    public GameObject Title;
    public Text gameOverCountdown;
    void Start()
    {
        gameOverCountdown.gameObject.SetActive(false);
        Time.timeScale = 0;
    }

    public void StartGame()
    {
        startButton.SetActive(false);
        Title.SetActive(false);
        // 20 * 24 / 60 gives an upward speed of 8 units per second.
        prb.velocity = Vector2.up * (20f * 24 / 60f);
        Time.timeScale = 1;
    }
    public void GameOver()
    {
        Time.timeScale = 0;
    }
    public void RestartGame()
    {
        SceneManager.LoadScene(0);
    }

}

/*
 * Handles the player. Holding Jump reverses gravity and plays particles, the body tilts to follow
 * its vertical velocity, leaving a score trigger adds a point, and any collision restarts.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayerMovement : MonoBehaviour
{
    public Rigidbody2D rb;
    public ParticleSystem ps;
    public TextMeshProUGUI scoreText;
    public bool playParticles;

    int score;

    void Start()
    {
    }

    void Update()
    {
        Jump();

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }

    public void Jump()
    {
        // The tilt assumes a fixed horizontal speed of 15, so a vertical velocity of 15 gives 45
        // degrees.
        float angle = Mathf.Atan2(rb.velocity.y, 15.0f) * Mathf.Rad2Deg;
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, angle));

        if (Input.GetButton("Jump"))
        {
            rb.gravityScale = -5.0f;
            ps.Play();
        }
        else
        {
            rb.gravityScale = 5.0f;
            ps.Stop();
        }
    }

    private void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.gameObject.CompareTag("ScoreTrigger"))
        {
            score++;
            scoreText.text = score.ToString();
        }
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        // Reloads the active scene by its build index, restarting the run.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }
}

using UnityEngine;

/// <summary>
/// GameManager.PlayerDied reads this object's position to place the explosion, so it must be
/// assigned there.
/// </summary>
public class Player : MonoBehaviour
{
    // Declaración de atributos públicos
    public float attackSpeed = 400.0f; // Velocidad de ataque
    public float turnSpeed = 1.5f; // Velocidad de giro
    public Bullet bulletPrefab; // Bala
    public AudioSource audioSource; // Audioclip para reproducir sonidos
    public AudioClip shootSound; // Efecto de sonido al disparar
    public AudioClip looseSound; // Efecto de sonido al perder
    public AudioClip backgroundMusic; // Música de fondo
    public GameObject initialScreen; // Pantalla de inicio

    /// <summary>
    /// Método que detecta el choque de la nave con un asteroide
    /// </summary>
    /// <param name="collision">Colisión detectada</param>
    private void OnCollisionEnter2D(Collision2D collision)
    {
        // Si la nave choca con un asteroide
        if (collision.gameObject.GetComponent<Asteroid>() != null)
        {
            // Reproducir el sonido de pérdida y ocultar la nave (no destruirla, PlayerDied lee su posición)
            this.audioSource.PlayOneShot(this.looseSound);
            this.gameObject.SetActive(false);

            // Avisar al GameManager que el jugador murió
            FindObjectOfType<GameManager>().PlayerDied();
        } // fin IF
    } // fin del método OnCollisionEnter2D
} // fin de la clase

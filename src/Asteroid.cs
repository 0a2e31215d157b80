using UnityEngine;

/// <summary>
/// AsteroidDestroyed scores by size, so keep minSize and maxSize spanning the 0.7 and 1.4 bands.
/// </summary>
public class Asteroid : MonoBehaviour
{
    // Declaración de atributos públicos
    public Sprite[] sprites; // Lista de sprites para los Asteroides
    public float size; // Tamaño del asteroide
    public float minSize; // Tamaño mínimo
    public float maxSize; // Tamaño máximo
    public float speed; // Velocidad
    public float maxLifetime; // Tiempo máximo de vida
    public AudioSource audioSource; // Fuente de audio
    public AudioClip scoreSound; // Efecto de sonido al ser destruido

    /// <summary>
    /// Método que detecta el choque del asteroide con una bala
    /// </summary>
    /// <param name="collision">Colisión detectada</param>
    private void OnCollisionEnter2D(Collision2D collision)
    {
        // Si el asteroide choca con una bala
        if (collision.gameObject.GetComponent<Bullet>() != null)
        {
            // Sumar el puntaje y destruir la bala y el asteroide
            FindObjectOfType<GameManager>().AsteroidDestroyed(this);
            Destroy(collision.gameObject);
            Destroy(this.gameObject);
        } // fin IF
    } // fin del método OnCollisionEnter2D
}

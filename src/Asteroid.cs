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
}

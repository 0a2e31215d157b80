using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameManager : MonoBehaviour
{
    // Declaración de atributos
    public Player player; // Nave del jugador
    public ParticleSystem particles; // Partículas
    /// <summary>
    /// PlayerDied decrements first, then GameOver runs at zero or below; starting at 3, the third
    /// death ends the game.
    /// </summary>
    public int lives = 3; // Contador de vidas
    /// <summary>
    /// Seconds before Respawn is invoked; unused on the final death.
    /// </summary>
    public float timeToRespawn = 3.0f; // Tiempo de respawn
    /// <summary>
    /// AsteroidDestroyed adds 100 below size 0.7, 50 below 1.4, else 25; size 1.0 earns 50.
    /// </summary>
    public int score = 0; // Puntaje obtenido
    public Text scoreText; // Popup para mostrar puntaje
    public Text livesText; // Popup para mostrar vidas
    public GameObject gameOverScreen; // Popup para pantalla de juego terminado

    /// <summary>
    /// Método que define el estado cuando el jugador muere
    /// </summary>
    public void PlayerDied()
    {
        // Instanciar las partículas
        ParticleSystem explosion = Instantiate(this.particles, this.player.transform.position, Quaternion.identity);
        // The copy is destroyed after its main duration, and it is placed at the player's
        // position, so the player must still exist when PlayerDied runs.
        explosion.Play();
        // Destruir las partículas, excepto cuando el nuevo TimeToRespawn ya no esté en tiempo
        Destroy(explosion.gameObject, explosion.main.duration);

        // Restar una vida
        this.lives--;

        // Exhibir la cantidad de vidas restantes en la pantalla
        this.livesText.text = "" + this.lives;

        // Si el contador de vidas es 0
        if (this.lives <= 0)
        {
            // Llamar al método GameOver
            this.GameOver();

        } 
        // De lo contrario
        else 
        {
            // Respawn
            Invoke(nameof(Respawn), this.timeToRespawn);
        } // fin IF-ELSE
    } // fin del método PlayerDied

    /// <summary>
    /// Método que actualiza el puntaje al momento de destruir un Asteroid, según su tamaño
    /// </summary>
    /// <param name="asteroid">Estado del Asteroide</param>
    public void AsteroidDestroyed(Asteroid asteroid)
    {
        // Estructura IF-ELSE para validar el puntaje según el tamaño del Asteroid
        if (asteroid.size < 0.7f)
        {
            // Suma de puntaje por asteroide pequeño
            this.score += 100;
        } 
        else if (asteroid.size < 1.4f)
        {
            // Suma de puntaje por asteroide mediano
            this.score += 50;
        }
        else 
        {
            // Suma de puntaje por asteroide grande
            this.score += 25;
        } // fin de la estructura IF-ELSE 

        // Exhibir la cantidad total de puntaje en la pantalla
        this.scoreText.text = "" + this.score;

        // Reproducir el efecto de sonido del Asteroid destruido
        asteroid.audioSource.PlayOneShot(asteroid.scoreSound);
    } // fin del método AsteroidDestroyed

    /// <summary>
    /// Método que hace reaparecer al jugador en el centro de la pantalla
    /// </summary>
    private void Respawn()
    {
        // Colocar al jugador en el centro y mostrarlo
        this.player.transform.position = Vector3.zero;
        this.player.gameObject.SetActive(true);
    } // fin del método Respawn

    /// <summary>
    /// Método que muestra la pantalla de juego terminado
    /// </summary>
    private void GameOver()
    {
        // Mostrar la pantalla de juego terminado
        this.gameOverScreen.SetActive(true);
    } // fin del método GameOver

    /// <summary>
    /// Método para reiniciar el juego
    /// </summary>
    public void RestartGame()
    {
        // Obtenemos la escena actual y la cargamos de nuevo para reiniciar la misma
        Scene actualScene = SceneManager.GetActiveScene();

        // Loading by name requires the active scene to be listed in the build settings.
        SceneManager.LoadScene(actualScene.name);
    } // fin del método RestartGame

} // fin de la clase

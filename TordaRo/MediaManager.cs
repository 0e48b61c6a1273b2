using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace TordaRo
{
    public class MediaManager : MonoBehaviour {
        #region fields
        /// <summary>
        /// One looping source holds the background music. The four effect sources below let a
        /// button click, coins, crystals and the other effects overlap without cutting each other
        /// off.
        /// </summary>
        private AudioSource playerMusic;
        private AudioSource playerFX;
        private AudioSource playerFXCurrencyCrystals;
        private AudioSource playerFXCurrencyCoins;
        private AudioSource playerFXEffect;
        private AudioClip buttonAudioClip;
        private AudioClip coinClip;
        private AudioClip crystalsClip;
        private AudioClip energyClip;
        private AudioClip levelupClip;
        private AudioClip waitingClip;
        /// <summary>
        /// This is the starting volume when nothing is saved yet, and the level that fade-in rises
        /// to. It is 2 on the 0–10 scale that GetVolumeMusic and GetVolumeFx return.
        /// </summary>
        private float maxVolume = 0.2f;
        private string URI_BackgroundMusic = "music/main-theme";
        private string URI_ButtonClick = "music/click";
        private string URI_Coin = "music/coin";
        private string URI_Crystals = "music/crystals";
        private string URI_Energy = "music/energy";
        private string URI_Levelup = "music/levelup";
        private string URI_Waiting = "music/waiting";

        #endregion

        #region methods

        private void Awake() {
            playerMusic = gameObject.AddComponent<AudioSource>();
            playerMusic.volume = 0.0f;
            playerMusic.loop = true;
            // An empty string means no music volume has been saved yet. In that case the default
            // is written at once, so later sessions always find a value.
            if (PlayerPrefs.GetString ("volume-music").Length > 0) {
                // The value is written with float.ToString and read back in the current culture;
                // a value that does not parse reads as maxVolume.
                playerMusic.volume = ParseVolume (PlayerPrefs.GetString ("volume-music"));
            } else {
                playerMusic.volume = maxVolume;
                PlayerPrefs.SetString ("volume-music", maxVolume.ToString ());
                PlayerPrefs.Save ();
            }
            // The clip is loaded and muted here but not started; PlayMusic must be called to hear
            // it.
            SetBackGroundMusic ();

            playerFX = gameObject.AddComponent<AudioSource>();
            playerFX.volume = 0.0f;
            playerFX.loop = false;

            playerFXCurrencyCoins = gameObject.AddComponent<AudioSource>();
            playerFXCurrencyCoins.volume = 0.0f;
            playerFXCurrencyCoins.loop = false;

            playerFXCurrencyCrystals = gameObject.AddComponent<AudioSource>();
            playerFXCurrencyCrystals.volume = 0.0f;
            playerFXCurrencyCrystals.loop = false;

            playerFXEffect = gameObject.AddComponent<AudioSource>();
            playerFXEffect.volume = 0.0f;
            playerFXEffect.loop = false;

            PrepareFxClips ();

            // All four effect sources share the single "volume-fx" setting and are kept at the
            // same level.
            if (PlayerPrefs.GetString ("volume-fx").Length > 0) {
                playerFX.volume = ParseVolume (PlayerPrefs.GetString ("volume-fx"));
                playerFXCurrencyCoins.volume = ParseVolume (PlayerPrefs.GetString ("volume-fx"));
                playerFXCurrencyCrystals.volume = ParseVolume (PlayerPrefs.GetString ("volume-fx"));
                playerFXEffect.volume = ParseVolume (PlayerPrefs.GetString ("volume-fx"));
            } else {
                playerFX.volume = maxVolume;
                playerFXCurrencyCoins.volume = maxVolume;
                playerFXCurrencyCrystals.volume = maxVolume;
                playerFXEffect.volume = maxVolume;
                PlayerPrefs.SetString ("volume-fx", maxVolume.ToString ());
                PlayerPrefs.Save ();
            }
        }

        /// <summary> Prepara lo clips de audio de fondo </summary>
        public void SetBackGroundMusic() {
            playerMusic.clip = Resources.Load(URI_BackgroundMusic) as AudioClip;
            // This applies the saved mute state to the newly loaded clip.
            if (MusicIsActive()) {
                MuteMusic(false);
            } else {
                MuteMusic(true);
            }
        }

        /// <summary> Alterna el mute de la música de fondo y devuelve si ha quedado silenciada </summary>
        public bool MuteMusicClicked() {
            if (MusicIsActive()) {
                MuteMusic(true);
                // In "music", 1 means muted and 0 means playing. An unset key reads as 0, so music
                // is on by default.
                PlayerPrefs.SetInt ("music", 1);
                PlayerPrefs.Save ();
                return true;
            } else {
                MuteMusic(false);
                PlayerPrefs.SetInt ("music", 0);
                PlayerPrefs.Save ();
                return false;
            }
        }

        /// <summary> Arranca la música de fondo</summary>
        public void PlayMusic() {
            playerMusic.Play();
        }

        /// <summary> Para la música de fondo</summary>
        public void StopMusic() {
            playerMusic.Stop();
        }

        /// <summary> Pausa la música de fondo</summary>
        public void PauseMusic() {
            playerMusic.Pause();
        }

        /// <summary> Pone o quita el mute a la música de fondo</summary>
        public void MuteMusic(bool mute) {
            playerMusic.mute = mute;
        }
        /// <summary> Sube el volumen a la música de fondo</summary>
        public void VolumePlusMusic() {
            playerMusic.volume += 0.1f;
            PlayerPrefs.SetString ("volume-music", playerMusic.volume.ToString ());
            PlayerPrefs.Save ();
            // Raising the music volume also raises every effect source by the same step.
            VolumePlusFx ();
        }

        /// <summary> Baja el volumen a la música de fondo</summary>
        public void VolumeMinusMusic() {
            playerMusic.volume -= 0.1f;
            PlayerPrefs.SetString ("volume-music", playerMusic.volume.ToString ());
            PlayerPrefs.Save ();
            // Lowering the music volume also lowers every effect source.
            VolumeMinusFx ();
        }

        /// <summary> Recupera el valor del volumen de música de fondo. </summary>
        public int GetVolumeMusic() {
            // This maps the volume to a 0–10 step scale, for example 0.2 to 2 and 0.75 to 8.
            return Mathf.RoundToInt(playerMusic.volume * 10.0f);
        }

        /// <summary> Está la música activada o no? </summary>
        public bool MusicIsActive() {
            // GetInt returns 0 for a missing key, so music counts as active until it is first
            // muted.
            if (PlayerPrefs.GetInt ("music") == 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary> Baja el volumen poco a poco hasta anularlo</summary>
        public void FadeOutMusic() {
            StartCoroutine (RoutineFadeOutMusic ());
        }

        /// <summary> Sube el volumen poco a poco hasta dejarlo al máximo</summary>
        public void FadeInMusic() {
            StartCoroutine (RoutineFadeInMusic ());
        }

        /// <summary> Alterna el mute de los fx y devuelve si han quedado silenciados </summary>
        public bool MuteFXClicked() {
            if (FXIsActive()) {
                MuteFX(true);
                // In "fx", 1 means muted and 0 means active, with the same default as "music".
                PlayerPrefs.SetInt ("fx", 1);
                PlayerPrefs.Save ();
                return true;
            } else {
                MuteFX(false);
                PlayerPrefs.SetInt ("fx", 0);
                PlayerPrefs.Save ();
                return false;
            }
        }

        /// <summary> Pone o quita el mute a los fx</summary>
        public void MuteFX(bool mute) {
            playerFX.mute = mute;
            playerFXCurrencyCoins.mute = mute;
            playerFXCurrencyCrystals.mute = mute;
            playerFXEffect.mute = mute;
        }

        /// <summary> Están los fx activados o no? </summary>
        public bool FXIsActive() {
            if (PlayerPrefs.GetInt ("fx") == 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary> Sube el volumen a los fx</summary>
        public void VolumePlusFx() {
            // Unity clamps AudioSource.volume to the range 0 to 1, so repeated steps stop at the
            // ends. The saved value is the clamped one.
            playerFX.volume += 0.1f;
            playerFXCurrencyCoins.volume += 0.1f;
            playerFXCurrencyCrystals.volume += 0.1f;
            playerFXEffect.volume += 0.1f;
            // Only playerFX's volume is stored; the other sources are assumed to match it.
            PlayerPrefs.SetString ("volume-fx", playerFX.volume.ToString ());
            PlayerPrefs.Save ();
        }

        /// <summary> Baja el volumen a los fx</summary>
        public void VolumeMinusFx() {
            playerFX.volume -= 0.1f;
            playerFXCurrencyCoins.volume -= 0.1f;
            playerFXCurrencyCrystals.volume -= 0.1f;
            playerFXEffect.volume -= 0.1f;
            PlayerPrefs.SetString ("volume-fx", playerFX.volume.ToString ());
            PlayerPrefs.Save ();
        }

        /// <summary> Recupera el valor del volumen de los fx. </summary>
        public int GetVolumeFx() {
            return Mathf.RoundToInt(playerFX.volume * 10.0f);
        }

        /// <summary> Reproduce un clip de audio fx de botón </summary>
        public void PlayFXButton() {
            // Besides the mute flag on the sources, this check skips playback entirely while
            // effects are off.
            if (!FXIsActive ()) {
                return;
            }
            playerFX.clip = buttonAudioClip;
            playerFX.Play ();
        }

        /// <summary> Reproduce un clip de audio fx de efecto especial </summary>
        public void PlayFXEffect (string effect) {
            if (!FXIsActive ()) {
                return;
            }
            // Coins and crystals each have their own source, so they can sound together. Energy,
            // level-up and waiting share one source, so each cuts off whichever of them is
            // playing.
            switch (effect) {
                case "coins":
                    playerFXCurrencyCoins.clip = coinClip;
                    playerFXCurrencyCoins.Play ();
                    break;
                case "crystals":
                    playerFXCurrencyCrystals.clip = crystalsClip;
                    playerFXCurrencyCrystals.Play ();
                    break;
                case "energy":
                    playerFXEffect.clip = energyClip;
                    playerFXEffect.Play ();
                    break;
                case "levelup":
                    playerFXEffect.clip = levelupClip;
                    playerFXEffect.Play ();
                    break;
                case "waiting":
                    playerFXEffect.clip = waitingClip;
                    playerFXEffect.Play ();
                    break;
            }
        }

        public float ParseVolume (string saved) {
            float value;
            return float.TryParse (saved, out value) ? value : maxVolume;
        }

        private void PrepareFxClips () {
            buttonAudioClip = Resources.Load (URI_ButtonClick) as AudioClip;
            coinClip = Resources.Load (URI_Coin) as AudioClip;
            crystalsClip = Resources.Load (URI_Crystals) as AudioClip;
            energyClip = Resources.Load (URI_Energy) as AudioClip;
            levelupClip = Resources.Load (URI_Levelup) as AudioClip;
            waitingClip = Resources.Load (URI_Waiting) as AudioClip;
        }

        #endregion

        #region IEnumerators

        /// <summary>Corrutina para la reducción progresiva del audio de fondo</summary>
        private System.Collections.IEnumerator RoutineFadeOutMusic() {
            while (playerMusic.volume > 0.1f) {
                // Each frame closes a deltaTime fraction of the remaining gap. At 60 fps that is
                // about 1.7%, so 0.2 becomes about 0.1967.
                playerMusic.volume = Mathf.Lerp (playerMusic.volume, 0.0f, Time.deltaTime);
                yield return true;
            }
            // Lerp only approaches zero, so the loop stops at 0.1 and the volume is snapped to
            // silence here.
            playerMusic.volume = 0.0f;
        }

        /// <summary> Corrutina para el incremento progresiva del audio de fondo</summary>
        private System.Collections.IEnumerator RoutineFadeInMusic() {
            while (playerMusic.volume < maxVolume) {
                // Each frame closes a deltaTime fraction of the remaining gap to maxVolume,
                // ignoring the volume the player saved.
                float next = Mathf.Lerp (playerMusic.volume, maxVolume, Time.deltaTime);
                if (next <= playerMusic.volume) {
                    break;
                }
                playerMusic.volume = next;
                yield return true;
            }
            // The fade ends at maxVolume rather than at the saved music volume.
            playerMusic.volume = maxVolume;
        }
        #endregion
    }
}

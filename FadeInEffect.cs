/*
 * Plays a fade-and-slide entrance on a tk2d sprite each time the object is enabled, and keeps a
 * set of objects hidden until it ends. HOTween From tweens run on the sprite's alpha and on its
 * local Y, and completion of the colour tween re-activates the hidden objects.
 */
using Holoville.HOTween;
using Holoville.HOTween.Plugins;
using UnityEngine;

public class FadeInEffect : MonoBehaviour
{
    public GameObject[] showAfterAnimation;
    public float moveY = -20f;
    public float duration = 0.20f;
    public float delay = 0f;
    tk2dBaseSprite sprite;
    Vector3 restPosition;
    bool restPositionSet;

    void Start()
    {
    }

    void OnEnable()
    {
        sprite = GetComponent<tk2dBaseSprite>();
        FadeIn();
    }

    void FadeIn()
    {
        foreach (var obj in showAfterAnimation)
            obj.SetActive(false);

        var originalColor = sprite.color;
        sprite.color = new Color(originalColor.r, originalColor.g, originalColor.b, 1f);

        // The rest position is captured only on the first enable. HOTween.Kill stops any running
        // tweens before the sprite snaps back, so an enable that interrupts a running slide still
        // returns to the true resting place and not a mid-tween one.
        if (!restPositionSet)
        {
            restPosition = sprite.transform.localPosition;
            restPositionSet = true;
        }
        HOTween.Kill(sprite.transform);
        sprite.transform.localPosition = restPosition;
        HOTween.From(sprite, duration, new TweenParms()
                                        .Delay(delay)
                                        .Prop("color", new Color(originalColor.r, originalColor.g, originalColor.b, 0f))
                                        .OnComplete(ShowAnimationCompleted));

        HOTween.From(sprite.transform, duration, new TweenParms()
                                        .Delay(delay)
                                        .Prop("localPosition", new PlugVector3Y(restPosition.y + moveY)));
    }

    void ShowAnimationCompleted()
    {
        foreach (var obj in showAfterAnimation)
            obj.SetActive(true);
    }

}

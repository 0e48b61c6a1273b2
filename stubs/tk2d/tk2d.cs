// Stands in for 2D Toolkit (tk2d sprites, text meshes, UI items and sprite animator): components that hold their
// state; nothing is drawn, so bounds are plain estimates. tk2dUIItem.SimulateClick is the host's touch.
using System;
using System.Linq;
using UnityEngine;

public class tk2dSpriteCollectionData : MonoBehaviour
{
}

public class tk2dSpriteDefinition
{
	public string name;
}

public class tk2dSpriteCollectionSize
{
	public static tk2dSpriteCollectionSize ForTk2dCamera() { return new tk2dSpriteCollectionSize(); }
}

public class tk2dFontData : MonoBehaviour
{
}

public class tk2dSpriteAnimationClip
{
}

public class tk2dBaseSprite : MonoBehaviour
{
	internal Vector3 size = new Vector3(100, 100, 0);
	public tk2dSpriteCollectionData Collection { get; set; }
	public tk2dSpriteDefinition CurrentSprite { get; private set; } = new tk2dSpriteDefinition { name = "" };
	public Color color { get; set; } = Color.white;
	public void SetSprite(string name) { CurrentSprite = new tk2dSpriteDefinition { name = name }; }
	public virtual Bounds GetBounds() { return new Bounds(Vector3.zero, size); }
}

public class tk2dSprite : tk2dBaseSprite
{
	// The sprite gets its own collection object, sized from the texture.
	public static GameObject CreateFromTexture(Texture texture, tk2dSpriteCollectionSize size, Rect region, Vector2 anchor)
	{
		GameObject go = new GameObject("tk2dSprite");
		tk2dSprite s = go.AddComponent<tk2dSprite>();
		s.Collection = new GameObject("SpriteCollection").AddComponent<tk2dSpriteCollectionData>();
		s.size = new Vector3(texture.width, texture.height, 0);
		return go;
	}
}

public class tk2dSlicedSprite : tk2dBaseSprite
{
	public Vector2 dimensions { get; set; } = new Vector2(100, 100);
	public override Bounds GetBounds() { return new Bounds(Vector3.zero, new Vector3(dimensions.x, dimensions.y, 0)); }
}

public class tk2dTextMesh : MonoBehaviour
{
	public string text { get; set; } = "";
	public Color color { get; set; } = Color.white;
	public tk2dFontData font { get; set; }
	public bool formatting { get; set; }
	public Vector3 scale { get; set; } = new Vector3(1, 1, 1);
	public int textureGradient { get; set; }
	public int wordWrapWidth { get; set; }
	public float LineSpacing { get; set; }
	public void Commit() { }

	// A plain estimate: 20 units a character and 30 a line, times the scale.
	public Bounds GetEstimatedMeshBoundsForString(string str)
	{
		string[] lines = str.Split('\n');
		return new Bounds(Vector3.zero, new Vector3(lines.Max(l => l.Length) * 20 * scale.x, lines.Length * (30 + LineSpacing) * scale.y, 0));
	}
}

public class tk2dSpriteAnimator : MonoBehaviour
{
	tk2dSpriteAnimationClip clip;
	float left;
	public Action<tk2dSpriteAnimator, tk2dSpriteAnimationClip> AnimationCompleted;

	// Every clip lasts one second; AnimationCompleted is called on the frame it ends.
	public void Play(string name)
	{
		clip = new tk2dSpriteAnimationClip();
		left = 1f;
	}

	public void StopAndResetFrame() { clip = null; }

	void Update()
	{
		if (clip == null || (left -= Time.deltaTime) > 0) return;
		tk2dSpriteAnimationClip c = clip;
		clip = null;
		if (AnimationCompleted != null) AnimationCompleted(this, c);
	}
}

public struct tk2dUITouch
{
	public Vector2 deltaPosition;
	public float deltaTime;
}

public class tk2dUIManager : MonoBehaviour
{
	static tk2dUIManager instance;

	// One manager for every scene, made on first use.
	public static tk2dUIManager Instance
	{
		get {
			if (!instance) {
				GameObject go = new GameObject("tk2dUIManager");
				DontDestroyOnLoad(go);
				instance = go.AddComponent<tk2dUIManager>();
			}
			return instance;
		}
	}

	public event Action OnAnyPress;
	public tk2dUIItem PressedUIItem { get; private set; }

	internal void Press(tk2dUIItem item)
	{
		PressedUIItem = item;
		if (OnAnyPress != null) OnAnyPress();
	}

	internal void Release() { PressedUIItem = null; }
}

public class tk2dUIItem : MonoBehaviour
{
	public event Action OnClick;
	public event Action<tk2dUIItem> OnClickUIItem;
	public event Action<tk2dUIItem> OnDownUIItem;
	public event Action<tk2dUIItem> OnReleaseUIItem;
	public tk2dUITouch Touch { get; }

	// A scene with UI items has the UI manager.
	void Awake() { _ = tk2dUIManager.Instance; }

	// The host's touch on this item: press, release, then click; a drag moves the item onto dropOn before the release.
	// An exception thrown by a handler is logged and the game goes on, as in Unity.
	public void SimulateClick(Transform dropOn = null)
	{
		try {
			tk2dUIManager.Instance.Press(this);
			if (OnDownUIItem != null) OnDownUIItem(this);
			if (dropOn != null) transform.position = dropOn.position;
			if (OnReleaseUIItem != null) OnReleaseUIItem(this);
			if (OnClick != null) OnClick();
			if (OnClickUIItem != null) OnClickUIItem(this);
		}
		catch (Exception e) {
			Debug.LogError(e);
		}
		tk2dUIManager.Instance.Release();
	}
}

public class tk2dUIBaseItemControl : MonoBehaviour
{
}

public class tk2dUIDragItem : tk2dUIBaseItemControl
{
}

public class tk2dUIScrollableArea : MonoBehaviour
{
	public float ContentLength { get; set; }
	public float Value { get; set; }
#pragma warning disable 67
	public event Action<tk2dUIScrollableArea> OnScroll;
#pragma warning restore 67
}

public class tk2dUITextInput : MonoBehaviour
{
	public string Text { get; set; } = "";
}

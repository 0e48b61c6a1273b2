using UnityEngine;

namespace TordaRo
{
	/// <summary>
	/// A user's avatar: downloads the picture at imageURL, through the Manager's image download, as
	/// a child sprite at the given scale. Callers may also just write imageURL.
	/// </summary>
	public class UserImageDownloadAndMask : MonoBehaviour
	{
		public string imageURL = string.Empty;
		public float scale = 1f;

		private string shownURL = string.Empty;

		void Update()
		{
			if(imageURL != shownURL)
			{
				SetImageURL(imageURL);
			}
		}

		public void SetImageURL(string url)
		{
			imageURL = url;
			shownURL = url;

			// The picture of the previous url is replaced.
			foreach(Transform child in transform)
			{
				if(child.gameObject.name.StartsWith("imageDownloaded-"))
				{
					Destroy(child.gameObject);
				}
			}

			if(!string.IsNullOrEmpty(url))
			{
				Singleton<Manager>.Instance.DownloadImageWWW(gameObject, url, new Vector3(scale, scale, 1f));
			}
		}
	}
}

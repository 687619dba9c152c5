using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Makes clicks on this Image count only where its sprite pixel is visibly opaque.
/// </summary>
public class AlphaButtonClickMask :
UnityEngine.MonoBehaviour, ICanvasRaycastFilter {

	protected Image _image;

	public void Start()
	{
		this._image = GetComponent<Image>(); // get the image of the current gameobject
		// Reads the whole atlas texture, not just the sprite's own rectangle.
		Texture2D tex = this._image.sprite.texture; // get the atlased texture
		bool error = false;

		if (tex != null) // texture is fine
		{
			try // is the atlas unreadable?
			{
				// Called only to test readability; GetPixels32 throws when the texture is not
				// marked readable, and GetPixelBilinear below needs it readable.
				tex.GetPixels32();
			}
			catch (UnityEngine.UnityException exception) // catch it with the exception and
			{
				UnityEngine.Debug.LogError(exception.Message); // display the readable text in the Unity editor
				error = true;
			}
		}
		else // texture is missing
			error = true;

		// Only logs; the component stays enabled.
		if (error)
			UnityEngine.Debug.LogError("This script need an Image with a readbale Texture2D to work.");
	}

	/// <summary>
	/// Called by the UI raycaster for each pointer hit; returning false lets the click pass through
	/// to whatever lies behind.
	/// </summary>
	public bool IsRaycastLocationValid(UnityEngine.Vector2 sp, UnityEngine.Camera eventCamera) {
	
		UnityEngine.Vector2 localPos;
		UnityEngine.RectTransformUtility.ScreenPointToLocalPointInRectangle(this._image.rectTransform, sp, eventCamera, out localPos);

		// Maps the pivot-relative point to 0..1 across the rect, which starts at rect.x, rect.y
		// (-pivot times its size).
		UnityEngine.Vector2 normalizedPos = new UnityEngine.Vector2(
				(localPos.x - this._image.rectTransform.rect.x) / this._image.rectTransform.rect.width,
				(localPos.y - this._image.rectTransform.rect.y) / this._image.rectTransform.rect.height);

		// Shifts into the sprite's region of the atlas, in texture pixels.
		UnityEngine.Vector2 texturePos = new UnityEngine.Vector2(
			this._image.sprite.rect.x + normalizedPos.x * this._image.sprite.rect.width,
			this._image.sprite.rect.y + normalizedPos.y * this._image.sprite.rect.height);


		// Converts pixels to the 0..1 UV range that GetPixelBilinear expects.
		texturePos.x /= this._image.sprite.texture.width;
		texturePos.y /= this._image.sprite.texture.height;

		// Pixels with alpha at or below 0.1 do not take the click.
		return this._image.sprite.texture.GetPixelBilinear(texturePos.x, texturePos.y).a > 0.1f;
	}

}

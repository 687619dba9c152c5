// Stand-in for the Unity engine's textures and sprites: pixels held in memory, bottom row first.
using System;

namespace UnityEngine
{
	public class Texture2D : Object
	{
		public int width { get; }
		public int height { get; }
		Color32[] pixels;
		bool readable = true;

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
			pixels = new Color32[width * height];
		}

		public void SetPixels32(Color32[] colors)
		{
			pixels = colors;
		}

		/// <summary>makeNoLongerReadable drops the pixels from script access, as in Unity.</summary>
		public void Apply(bool updateMipmaps, bool makeNoLongerReadable)
		{
			readable &= !makeNoLongerReadable;
		}

		public Color32[] GetPixels32()
		{
			if (!readable)
				throw new UnityException("Texture '" + name + "' is not readable, the texture memory can not be accessed from scripts.");
			return pixels;
		}

		/// <summary>Samples between the four nearest pixel centres at u, v in 0..1, clamped at the edges.</summary>
		public Color GetPixelBilinear(float u, float v)
		{
			float x = u * width - 0.5f, y = v * height - 0.5f;
			int x0 = (int)MathF.Floor(x), y0 = (int)MathF.Floor(y);
			Color bottom = Color.Lerp(Pixel(x0, y0), Pixel(x0 + 1, y0), x - x0);
			Color top = Color.Lerp(Pixel(x0, y0 + 1), Pixel(x0 + 1, y0 + 1), x - x0);
			return Color.Lerp(bottom, top, y - y0);
		}

		Color Pixel(int x, int y)
		{
			return pixels[Math.Clamp(y, 0, height - 1) * width + Math.Clamp(x, 0, width - 1)];
		}
	}

	public class Sprite : Object
	{
		public Texture2D texture { get; private set; }
		public Rect rect { get; private set; }

		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
		{
			return new Sprite { texture = texture, rect = rect };
		}
	}
}

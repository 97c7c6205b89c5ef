using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	public class ImageEffects {
		/// <summary>
		/// Hands the distortion's center and radius, and its angle, to the material, then draws
		/// source into destination through it.
		/// </summary>
		public static void RenderDistortion (Material material, RenderTexture source, RenderTexture destination, float angle, Vector2 center, Vector2 radius) {
			material.SetVector ("_CenterRadius", new Vector4 (center.x, center.y, radius.x, radius.y));
			material.SetFloat ("_Angle", angle);
			Graphics.Blit (source, destination, material);
		}
	}
}

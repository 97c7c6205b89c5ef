using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	/// <summary>
	/// Base of the image effects: holds the effect's shader, set in the inspector, and the
	/// material made from it.
	/// </summary>
	public class ImageEffectBase : MonoBehaviour {
		public Shader shader;

		private Material m_Material;

		// Made from the shader the first time it is asked for; the same one after that.
		protected Material material {
			get {
				if (m_Material == null)
					m_Material = new Material (shader);
				return m_Material;
			}
		}
	}
}

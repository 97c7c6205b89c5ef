/*
 * Builds and caches meshes holding one triangle per cell of a totalWidth by totalHeight grid,
 * split over several meshes of at most 21666 triangles each. GetMeshes reuses the static cache
 * while every mesh still exists and the cell count is unchanged; otherwise it calls Cleanup and
 * rebuilds each chunk through GetMesh from its triangle offset. Every triangle puts all three
 * vertices on its cell's position, and only uv tells the corners apart.
 */
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	internal class Triangles {
		
		/// <summary>
		/// Shared by all callers; null until the first build and again after Cleanup.
		/// </summary>
		static private Mesh[] meshes = null;

		static private bool HasMeshes () {
			if (meshes == null)
				return false;
			
			for (int i = 0; i < meshes.Length; i++) {
				if (null == meshes[i])
					return false;
			}
			
			return true;
		}

		static void Cleanup () {
			if (meshes == null)
				return;
			
			for (int i = 0; i < meshes.Length; i++) {
				if (null != meshes[i]) {
					Object.DestroyImmediate (meshes[i]);
					meshes[i] = null;
				}
			}
			
			meshes = null;
		}

		static int currentTris = 0;

		static private Mesh[] GetMeshes (int totalWidth, int totalHeight) {
			if (HasMeshes () && currentTris==totalWidth*totalHeight)
				return meshes;
			
			int maxTris = 21666;

			// getting max amounts of tris
			int totalTris = totalWidth*totalHeight;
			currentTris = totalTris;

			// A 200 by 150 grid gives 30000 triangles and two meshes: the first holds 21666, the
			// second 30000 - 21666 = 8334.
			int meshCount = Mathf.CeilToInt (((float)totalTris) / (maxTris));

			Cleanup ();
			meshes = new Mesh[meshCount];

			for (int i = 0; i < meshCount; i++) {
				int trisForThis = Mathf.FloorToInt(Mathf.Clamp (totalTris - i*maxTris, 0, maxTris));
				meshes[i] = GetMesh (trisForThis, i*maxTris, totalWidth, totalHeight);
			}
			
			return meshes;
		}

		static Mesh GetMesh (int triCount, int triOffset, int totalWidth, int totalHeight) {
			Mesh m = new Mesh ();
			m.hideFlags = HideFlags.DontSave;

			Vector3[] vertices = new Vector3[triCount*3];
			Vector2[] uvs = new Vector2[triCount*3];
			Vector2[] uvs2 = new Vector2[triCount*3];
			int[] triangles = new int[triCount*3];

			for (int i = 0; i < triCount; i++) {

				int offset = i * 3;
				int baseIndex = triOffset + i;

				// Triangle 250 in a 200-wide grid gives xpos 0.25 and ypos 1/totalHeight; pos maps
				// 0..1 onto -1..1, so x becomes -0.5.
				float xpos = Mathf.Floor(baseIndex % totalWidth) / (totalWidth);
				float ypos = Mathf.Floor(baseIndex / totalWidth) / (totalHeight);

				Vector3 pos = new Vector3 (xpos * 2.0f - 1.0f, ypos * 2.0f - 1.0f, 1.0f );
					
				vertices[offset+0] = pos;
				vertices[offset+1] = pos;
				vertices[offset+2] = pos;
					
				uvs[offset+0] = new Vector2(0.0f, 0.0f);
				uvs[offset+1] = new Vector2(1.0f, 0.0f);
				uvs[offset+2] = new Vector2(0.0f, 1.0f);

				uvs2[offset+0] = new Vector2(xpos, ypos);
				uvs2[offset+1] = new Vector2(xpos, ypos);
				uvs2[offset+2] = new Vector2(xpos, ypos);
					
				triangles[offset+0] = offset+0;
				triangles[offset+1] = offset+1;
				triangles[offset+2] = offset+2;
			}
				
			m.vertices = vertices;
			m.triangles = triangles;
			m.uv = uvs;
			m.uv2 = uvs2;

			return m;
		}
	}
}

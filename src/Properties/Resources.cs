/*
 * Loads the assembly's embedded resources through one lazily created ResourceManager and exposes a
 * single bitmap from it.
 */
namespace XK_UIProgram_3Stage_Warning_V_1_0_2.Properties {
	internal class Resources {
		private static global::System.Resources.ResourceManager resourceMan;

		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				// Created on first use only; every later read returns the same manager.
				if (resourceMan == null) {
					resourceMan = new global::System.Resources.ResourceManager("XK_UIProgram_3Stage_Warning_V_1_0_2.Properties.Resources", typeof(global::XK_UIProgram_3Stage_Warning_V_1_0_2.Properties.Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static global::System.Drawing.Bitmap 그림2 {
			get {
				// GetObject returns null when no resource has this name, and the cast then yields
				// a null bitmap.
				return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("그림2")));
			}
		}
	}
}

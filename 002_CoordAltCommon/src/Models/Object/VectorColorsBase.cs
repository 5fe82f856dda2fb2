/*
 * Keeps a keyed list of colors for vector drawing, seeded with entries for the ParamVectorHyoko
 * and ParamVectorSuihei keys.
 */
using System.Drawing;
using System.Collections.Generic;
using CoordAltCommon.Units;

namespace CoordAltCommon.Models.Object {
    public abstract class VectorColorsBase {

        public List<VectorColor> colors = new List<VectorColor>() { 
            new VectorColor(OverlayKey.ParamVectorHyoko, Color.FromArgb(0, 100, 232)),
            new VectorColor(OverlayKey.ParamVectorSuihei, Color.FromArgb(34, 177, 44))
        };

        /// <summary>
        /// Updates the first entry with a matching key, or appends a new one. Keys therefore stay
        /// unique as long as the list is changed only through this method.
        /// </summary>
        public void setColor(string key, Color color) {
            if (colors.Exists(e => e.Key == key)) {
                colors.Find(e => e.Key == key).Color = color;
            }
            else {
                colors.Add(new VectorColor(key, color));
            }
        }
        /// <summary>
        /// An unknown key returns Color.Black instead of failing.
        /// </summary>
        public Color getColor(string key) {
            if (colors.Exists(e => e.Key == key)) {
                return colors.Find(e => e.Key == key).Color;
            }
            else {
                return Color.Black;
            }
        }

        public List<VectorColor> getColors() {
            return colors;
        }
        /// <summary>
        /// Replaces the list reference itself, so later setColor calls modify the caller's list.
        /// </summary>
        public void setColors(List<VectorColor> colors) {
            this.colors = colors;
        }

    }
}

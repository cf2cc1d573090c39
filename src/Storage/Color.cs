/*
 * Two value types describe a color, and both keep their components in range. HslColor holds hue
 * from 0 to 360 with saturation and brightness from 0 to 1. RgbColor holds each channel from 0 to
 * 255. Both constructors and all setters clamp out-of-range input to the nearest bound instead of
 * throwing. The static HslToRgb and RgbToHsl do every conversion, and the System.Drawing.Color
 * bridges call them.
 */
using System;
using System.Drawing;
using System.Linq;

namespace Storage
{
#region Color (HSB)

	/// <summary>
	/// HSB color
	/// </summary>
	public struct HslColor
	{
		/// <summary>
		/// The default struct value, with every component zero, which converts to black.
		/// </summary>
		public static readonly HslColor Empty = new HslColor();

		private double hue;
		private double saturation;
		private double brightness;

		public HslColor(double hue, double saturation, double brightness)
		{
            // The parameters are clamped before the fields are set, so hue 400 is stored as 360
            // and saturation -0.2 as 0.
            hue = hue > 360d ? 360d : hue < 0d ? 0d : hue;
			saturation = saturation > 1d ? 1d : saturation < 0d ? 0d : saturation;
			brightness = brightness > 1d ? 1d : brightness < 0d ? 0d : brightness;

			this.hue = hue;
			this.saturation = saturation;
			this.brightness = brightness;
		}

		/// <summary>
		/// The call to this() lets the struct be assigned before the whole value is replaced by the
		/// converted result; the color's alpha is dropped.
		/// </summary>
		public HslColor(Color color)
			: this()
		{ this = RgbColor.RgbToHsl(color.R, color.G, color.B); }


		public double Hue
		{
			get
			{
				return this.hue;
			}
			set
			{
                this.hue = value > 360d ? 360d : value < 0d ? 0d : value;
			}
		}

		public double Saturation
		{
			get
			{
				return this.saturation;
			}
			set
			{
                this.saturation = value > 1d ? 1d : value < 0d ? 0d : value;
			}
		}

		public double Brightness
		{
			get
			{
				return this.brightness;
			}
			set
			{
				this.brightness = value > 1d ? 1d : value < 0d ? 0d : value;
			}
		}


		public RgbColor ToRgb()
		{
			return HslToRgb(this.hue, this.saturation, this.brightness);
		}

		public Color ToColor()
		{
			var rgb = HslToRgb(this.hue, this.saturation, this.brightness);
			// The three-argument FromArgb gives a fully opaque color.
			return Color.FromArgb(rgb.Red, rgb.Green, rgb.Blue);
		}


		/// <summary>
		/// The hue is split into a 60-degree sector and a fraction f, and each channel becomes
		/// brightness, V(1-S), V(1-S·f) or V(1-S(1-f)). For example, hue 90 with saturation 1 and
		/// brightness 1 gives sector 1 and f 0.5, so red 0.5, green 1 and blue 0. Scaled by 255 and
		/// rounded, that is (128, 255, 0).
		/// </summary>
		public static RgbColor HslToRgb(double hue, double saturation, double brightness)
		{
			var r = 0d;
			var g = 0d;
			var b = 0d;

			if (saturation != 0d)
			{
				var tempHue = hue / 60d;
				var tempHueInt = (int)Math.Floor(tempHue);
				var tempHueFrac = tempHue - tempHueInt;

				var brightnessAndSaturation = brightness * saturation;

				var temp1 = brightness - brightnessAndSaturation;
				var temp2 = brightness - brightnessAndSaturation * tempHueFrac;
				var temp3 = brightness - brightnessAndSaturation * (1 - tempHueFrac);

				// Hue 360 falls in sector 6, which wraps to sector 0, so it converts to the same
				// color as hue 0.
				switch (tempHueInt % 6)
				{
					case 0:
						r = brightness;
						g = temp3;
						b = temp1;
						break;
					case 1:
						r = temp2;
						g = brightness;
						b = temp1;
						break;
					case 2:
						r = temp1;
						g = brightness;
						b = temp3;
						break;
					case 3:
						r = temp1;
						g = temp2;
						b = brightness;
						break;
					case 4:
						r = temp3;
						g = temp1;
						b = brightness;
						break;
					case 5:
						r = brightness;
						g = temp1;
						b = temp2;
						break;
				}
			}
			else
			{
				// With no saturation the color is a gray, and all three channels equal the
				// brightness.
				var bright = brightness;

				r = g = b = bright;
			}

			// return the new color
			return new RgbColor(
				Convert.ToInt32(Double.Parse(string.Format("{0:0.00}", r * 255))),
				Convert.ToInt32(Double.Parse(string.Format("{0:0.00}", g * 255))),
				Convert.ToInt32(Double.Parse(string.Format("{0:0.00}", b * 255))));
		}


		public override bool Equals(object o)
		{
			if ((o == null) || (this.GetType() != o.GetType()))
			{
				return false;
			}

			// Equals accepts only an object of exactly this type, then compares with the operator.
			return this == (HslColor)o;
		}

		public override int GetHashCode()
		{
			return this.Hue.GetHashCode() ^ this.Saturation.GetHashCode() ^ this.Brightness.GetHashCode();
		}


		/// <summary>
		/// Components are compared as exact doubles, so values that differ only by floating-point
		/// error are unequal.
		/// </summary>
		public static bool operator ==(HslColor left, HslColor right)
		{
			return
				left.Hue == right.Hue &&
				left.Saturation == right.Saturation &&
				left.Brightness == right.Brightness;
		}

		public static bool operator !=(HslColor left, HslColor right)
		{
			return !(left == right);
		}
	}

	#endregion

	#region Color (RGB)

	/// <summary>
	/// RGB color
	/// </summary>
	public struct RgbColor
	{
		public static readonly RgbColor Empty = new RgbColor();

		private int red;
		private int green;
		private int blue;

		public RgbColor(int red, int green, int blue)
		{
			// Each channel is clamped, so 300 becomes 255 and -5 becomes 0.
			red = red > 255 ? 255 : red < 0 ? 0 : red;
			green = green > 255 ? 255 : green < 0 ? 0 : green;
			blue = blue > 255 ? 255 : blue < 0 ? 0 : blue;

			this.red = red;
			this.green = green;
			this.blue = blue;
		}

		/// <summary>
		/// Only R, G and B are taken from the color; its alpha is ignored.
		/// </summary>
		public RgbColor(Color color)
			: this((int)color.R, (int)color.G, (int)color.B)
		{ }


		public int Red
		{
			get
			{
				return this.red;
			}
			set
			{
				this.red = value > 255 ? 255 : value < 0 ? 0 : value;
			}
		}

		public int Green
		{
			get
			{
				return this.green;
			}
			set
			{
				this.green = value > 255 ? 255 : value < 0 ? 0 : value;
			}
		}

		public int Blue
		{
			get
			{
				return this.blue;
			}
			set
			{
				this.blue = value > 255 ? 255 : value < 0 ? 0 : value;
			}
		}


		public HslColor ToHsl()
		{
			return RgbToHsl(this.red, this.green, this.blue);
		}

		/// <summary>
		/// Channels are scaled to 0–1, and the largest one becomes the brightness. For example,
		/// (255, 0, 128) has red as the largest with g &lt; b, so hue = 60 × (0 − 0.502) + 360 ≈
		/// 329.9. Saturation is 1 − 0/1 = 1 and brightness is 1.
		/// </summary>
		public static HslColor RgbToHsl(int red, int green, int blue)
		{
			var h = 0d;
			var s = 0d;

			var r = red / 255d;
			var g = green / 255d;
			var b = blue / 255d;

			var max = Math.Max(r, Math.Max(g, b));
			var min = Math.Min(r, Math.Min(g, b));

			// Grays have no dominant channel, so their hue is set to 0.
			if (max == min)
			{
				h = 0d;
			}
			else if (max == r && g >= b)
			{
				h = 60 * (g - b) / (max - min);
			}
			else if (max == r && g < b)
			{
				h = 60 * (g - b) / (max - min) + 360;
			}
			else if (max == g)
			{
				h = 60 * (b - r) / (max - min) + 120;
			}
			else if (max == b)
			{
				h = 60 * (r - g) / (max - min) + 240;
			}

			// Black has max 0, so saturation is fixed at 0 to avoid dividing by zero.
			s = (max == 0) ? 0d : 1d - (min / max);

			return new HslColor(h, s, max);
		}


		public override bool Equals(object o)
		{
			if ((o == null) || (this.GetType() != o.GetType()))
			{
				return false;
			}

			return this == (RgbColor)o;
		}

		public override int GetHashCode()
		{
			return this.Red.GetHashCode() ^ this.Green.GetHashCode() ^ this.Blue.GetHashCode();
		}


		public static bool operator ==(RgbColor left, RgbColor right)
		{
			return
				left.Red == right.Red &&
				left.Green == right.Green &&
				left.Blue == right.Blue;
		}

		public static bool operator !=(RgbColor left, RgbColor right)
		{
			return !(left == right);
		}
	}

	#endregion
}

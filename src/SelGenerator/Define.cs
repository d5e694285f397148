/*
 * Collects fixed limits, port and flag number ranges, controller codes and one-bit axis masks,
 * plus helpers that test whether an axis bit is set in a pattern.
 */
using System.Windows.Forms;
using BranoFen.Windows.SelGenerator;

namespace BranoFen.Windows.SelGenerator
{
	public static class Define
	{
		/// <summary>
		/// The three controller kinds come first, so QuantityControllerType has the value 3, their
		/// count.
		/// </summary>
		public enum ControllerType
		{
			TTA,
			MSEL_LINEAR,
			RSEL,
			QuantityControllerType
		};

		public const int AxisNumberX = 1;
		public const int AxisNumberY = 2;
		public const int AxisNumberZ = 3;
		public const int AxisNumberR = 4;

		public const int MaxNumberOfAxis = 4;

		/// <summary>
		/// Each axis owns one bit; AxisPatternAll is 1+2+4+8 = 15, all four set.
		/// </summary>
		public const ushort AxisPatternX     =  1;
		public const ushort AxisPatternY     =  2;
		public const ushort AxisPatternZ     =  4;
		public const ushort AxisPatternR     =  8;
		public const ushort AxisPatternAll   = 15;

		/// <summary>
		/// Inputs 0–299 and outputs 300–599 adjoin, and global flags 600–899 and local flags
		/// 900–999 continue the same numbering.
		/// </summary>
		public const int MinInputPortNumber = 0;
		public const int MaxInputPortNumber = 299;
		public const int MinOutputPortNumber = 300;
		public const int MaxOutputPortNumber = 599;

		public const int MinVirtualPortNumber = 7000;
		public const int MaxVirtualPortNumber = 7599;

		/// <summary>
		/// Both fixed ports sit at the start of the virtual range 7000–7599.
		/// </summary>
		public const int FixedToOffPortNumber = 7000;
		public const int FixedToOnPortNumber = 7001;
		public const int Program1ExecutingPortNumber = 7101;

		public const int MinGlobalFlagNumber = 600;
		public const int MaxGlobalFlagNumber = 899;

	    public const int MinLocalFlagNumber = 900;
	    public const int MaxLocalFlagNumber = 999;

		public const double MinTimerValue = 0.01;
		public const double MaxTimerValue = 99;

		public const double MinDistanceValue = 0;
		public const double MaxDistanceValue = (double)99999.999;

		public const byte CodeSystemControlorerNon = 0xFF;
		public const byte CodeSystemControlorerTTA = 0xBD;
		public const byte CodeSystemControlorerTTA_AC = 0xBF;
		public const byte CodeSystemControlorerTTA_HR = 0xB9;
		public const int MaxNumberPositionTTA = 30000;
		public const int MaxNumberStepTTA = 9999;
		public const byte CodeSystemControlorerMSEL_LINEAR = 0xD4;
		public const int MaxNumberPositionMSEL_LINEAR = 30000;
		public const int MaxNumberStepMSEL_LINEAR = 9999;
		public const byte CodeSystemControlorerRSEL = 0XDC;
		public const int MaxNumberPositionRSEL = 36000;
		public const int MaxNumberStepRSEL = 20000;

		/// <summary>
		/// Holds the TTA, MSEL_LINEAR and RSEL codes in the order of the first three ControllerType
		/// members; the Non, TTA_AC and TTA_HR codes are not included.
		/// </summary>
		public static readonly byte[] CodeSystemControllers =
			{
				CodeSystemControlorerTTA,
				CodeSystemControlorerMSEL_LINEAR,
				CodeSystemControlorerRSEL
			};
        /// <summary>
        	/// spline point取得時に補間を行うかどうかの閾値
        	/// </summary>
         public const double PositioningAccuracy = 0.02;

		public static bool IsEffectiveX(ushort axisPattern)
		{
			// Pattern 5 (X and Z) gives true here, while IsEffectiveY gives false because 5 & 2 is
			// 0.
			return (axisPattern & AxisPatternX) == AxisPatternX;
		}

		public static bool IsEffectiveY(ushort axisPattern)
		{
			return (axisPattern & AxisPatternY) == AxisPatternY;
		}

		public static bool IsEffectiveZ(ushort axisPattern)
		{
			return (axisPattern & AxisPatternZ) == AxisPatternZ;
		}

		public static bool IsEffectiveR(ushort axisPattern)
		{
			return (axisPattern & AxisPatternR) == AxisPatternR;
		}
	}
}

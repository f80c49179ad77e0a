/*
 * Pairs a string with an integer: equality and hashing use both fields, while ordering compares
 * only the integer.
 */
using System;

namespace ElsaNia
{
	public class StrengOgTall : IComparable
	{
		public StrengOgTall(string enStreng, int etTall)
		{
			EnStreng = enStreng;
			EtTall = etTall;
		}

		public string EnStreng { get; set; }
		public int EtTall { get; set; }

		public override bool Equals(object obj)
		{
			if (obj is StrengOgTall)
			{
				StrengOgTall sot = (StrengOgTall)obj;
				return (sot.EtTall.Equals(EtTall) && sot.EnStreng.Equals(EnStreng));
			}
			return false;
		}

		public int CompareTo(object obj)
		{
			if (obj is StrengOgTall)
			{
				StrengOgTall sot = (StrengOgTall)obj;
				// Pairs with equal EtTall compare as equal even when their strings differ, so
				// their order after a sort is not fixed.
				return EtTall.CompareTo(sot.EtTall);
			}
			throw new ArgumentException("StrengOgTall.CompareTo() ble kalt med en ikke-StrengOgTall-instans.");
		}

		public override int GetHashCode()
		{
			return EnStreng.GetHashCode() ^ EtTall.GetHashCode();
		}
	}
}

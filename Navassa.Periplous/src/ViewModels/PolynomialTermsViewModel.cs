/*
 * Stores which of eight polynomial terms one tap includes, as flags that are also exposed as a
 * bitmask where bit i is term i. Every change and every new subscriber raises a TermsMask
 * notification.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using System;

namespace Navassa.Periplous.ViewModels
{
	public class PolynomialTermsViewModel : AbstractRestoreableModel<PolynomialTermsViewModel>
	{
		public const String TERMS_MASK = nameof(TermsMask);

		protected override String SettingsPrefix { get; }

		public PolynomialTermsViewModel(String parentPrefix, int tapIndex)
			: base(parentPrefix, tapIndex)
		{
			SettingsPrefix = parentPrefix + ".Tap" + tapIndex;
			TapIndex = tapIndex;
			_termsIncluded = new Boolean[8];
		}

		public override void AddSubscriber(IModelSubscriber<PolynomialTermsViewModel> subscriber)
		{
			base.AddSubscriber(subscriber);
			// Notifies right after subscribing, so the new subscriber at once receives the current
			// mask.
			PropertyChanged(TERMS_MASK);
		}

		public int TapIndex { get; }

		public Boolean TermIsIncludedGet(int index)
		{
			// An index outside 0–7 throws IndexOutOfRangeException.
			return _termsIncluded[index];
		}
		public void TermIsIncludedSet(int index, Boolean isIncluded)
		{
			if (_termsIncluded[index] != isIncluded)
			{
				_termsIncluded[index] = isIncluded;
				PropertyChanged(TERMS_MASK);
			}
		}

		[Hex]
		public UInt32 TermsMask
		{
			get
			{
				UInt32 mask = 0;
				for (int index = 0; index < _termsIncluded.Length; ++index)
				{
					if (_termsIncluded[index])
					{
						// Example: terms 0 and 2 included give 1 + 4 = 5.
						mask += (UInt32)1 << index;
					}
				}
				return mask;
			}
			set
			{
				if (TermsMask != value)
				{
					for (int index = 0; index < _termsIncluded.Length; ++index)
					{
						// Only bits 0–7 are read, so setting 0x105 stores 0x05.
						_termsIncluded[index] = ((value >> index) % 2 == 1);
					}
					PropertyChanged(TERMS_MASK);
				}
			}
		}
		private Boolean[] _termsIncluded { get; }
	}
}

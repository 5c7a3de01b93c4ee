/*
 * Holds seven configuration settings as public mutable fields and gives the class value equality:
 * two instances are equal when they have the same runtime type and all seven fields match. The
 * hash code comes from Hashing.Hash on the first GetHashCode call and is then cached, so field
 * changes made after that are not reflected in it.
 */
using DortaTor.Peitho;
using System;

namespace DortaTor.EvalClient.Adm1293 {
	[OriginalName("raldaren_adm1293_config_t")]
	public class adm1293_config_t: IEquatable<adm1293_config_t> {
		
		public bool simultaneous;
		
		public adm1293_average_e power_averaging;
		
		public adm1293_average_e voltage_current_averaging;
		
		public adm1293_currentRange_e current_sense_range;
		
		public bool continuous;
		
		public adm1293_vinSelect_e vin_select;
		
		public bool vaux_enable;

        /// <summary>
        /// Set up in both constructors; the lambda captures this, so hashing sees the instance as
        /// it stands at first access, not at construction.
        /// </summary>
        private Lazy<int> _hashCode;

		public adm1293_config_t() {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
        }

		/// <summary>
		/// Each null argument leaves its field at the default, false or the enum's zero value; for
		/// example, passing only continuous: true sets just that field.
		/// </summary>
		public adm1293_config_t(bool? simultaneous = null, adm1293_average_e? power_averaging = null, adm1293_average_e? voltage_current_averaging = null, adm1293_currentRange_e? current_sense_range = null, bool? continuous = null, adm1293_vinSelect_e? vin_select = null, bool? vaux_enable = null) {
            _hashCode = new Lazy<int>(() => Hashing.Hash(this));
            this.simultaneous = simultaneous ?? this.simultaneous;
            this.power_averaging = power_averaging ?? this.power_averaging;
            this.voltage_current_averaging = voltage_current_averaging ?? this.voltage_current_averaging;
            this.current_sense_range = current_sense_range ?? this.current_sense_range;
            this.continuous = continuous ?? this.continuous;
            this.vin_select = vin_select ?? this.vin_select;
            this.vaux_enable = vaux_enable ?? this.vaux_enable;
        }

		public override bool Equals(object obj){
			return Equals(obj as adm1293_config_t);
		}

		public bool Equals(adm1293_config_t other) {
			if( other is null )
				return false;
			if( ReferenceEquals(this, other) )
				return true;
			// Runtime types must match exactly, so a derived-type instance never equals a base
			// instance, even with identical fields.
			if( GetType() != other.GetType() )
				return false;
			return simultaneous == other.simultaneous &&
			       power_averaging == other.power_averaging &&
			       voltage_current_averaging == other.voltage_current_averaging &&
			       current_sense_range == other.current_sense_range &&
			       continuous == other.continuous &&
			       vin_select == other.vin_select &&
			       vaux_enable == other.vaux_enable;
		}

		public static bool operator ==(adm1293_config_t lhs, adm1293_config_t rhs) {
			// Two nulls compare equal; a null left side against a non-null right side gives false.
			if( lhs is null )
				return rhs is null;
				
			return lhs.Equals(rhs);
		}

		public static bool operator !=(adm1293_config_t lhs, adm1293_config_t rhs) {
			return ! (lhs == rhs);
		}

		public override int GetHashCode() {
            return _hashCode.Value;
		}
	}

}

/*
 * Carries one city weather record as a plain data-transfer object: a numeric id, station and staff
 * identifiers, a city name and an optional input time. Every property is a public auto-property,
 * and the parameterless constructor sets nothing.
 */
using EvveRel.Domain.Seedwork;
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class CityWeatherDTO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CityWeatherDTO()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // The text form comes entirely from GetString applied to this instance.
            return this.GetString();
        }


        /// <summary>
        /// Starts at 0 until assigned; the string properties start null.
        /// </summary>
        public long CityWeatherId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        public string StationId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        public string StaffId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        public string CityName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// Nullable, so null marks a record with no input time.
        /// </summary>
        public DateTime? InputTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
    }
}

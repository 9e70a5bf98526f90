/*
 * Converts station transfer objects into domain models and formats positions as text. MapToModel
 * maps scalar members, prices and trading hours through AutoMapper, then hands the rates list to
 * MapToRates, which builds each Rate by hand. ExportCoordinators stands apart from the mapping and
 * only numbers positions into lines.
 */
using System.Collections.Generic;
using System.Text;
using AutoMapper;
using BrareVia.Core.Models;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Helpers
{
    public static class MapperExtensions
    {
        public static Station MapToModel(this StationDTO stationDTO, bool includeRates = true)
        {
            // A new configuration is built on every call. Rates is ignored here, so rates reach
            // the result only through the manual step below.
            var config = new MapperConfiguration(cfg =>
            {
                cfg.CreateMap<StationPriceDTO, StationPrice>();
                cfg.CreateMap<TradingHoursDTO, TradingHours>();

                cfg.CreateMap<StationDTO, Station>()
                    .ForMember(dest => dest.Rates, act => act.Ignore());
            });

            IMapper mapper = config.CreateMapper();
            var station = mapper.Map<Station>(stationDTO);
            // Rates are assigned only when includeRates is true and the source list passes the
            // IsNullOrEmpty check; otherwise station.Rates keeps the value it had after
            // construction.
            if (!stationDTO.Rates.IsNullOrEmpty() & includeRates)
            {
                station.Rates = MapToRates(stationDTO.Rates);
            }
            return station;
        }

        public static List<Rate> MapToRates(this List<RateDTO> rateData)
        {
            // Null input returns null, while an empty list returns an empty list.
            if (rateData is null)
            {
                return null;
            }
            var rates = new List<Rate>();
            foreach (var rate in rateData)
            {
                // A rate whose Prices fails the check is dropped, so three input rates where one
                // has no prices yield two Rate objects.
                if (!rate.Prices.IsNullOrEmpty())
                {
                    var prices = new List<StationPrice>();
                    foreach (var price in rate.Prices)
                    {
                        prices.Add(new StationPrice
                        {
                            Label = price.Label,
                            Price = price.Price
                        });
                    }
                    rates.Add(new Rate(rate.Label, rate.Notes, prices));
                }
            }
            return rates;
        }

        public static string ExportCoordinators(this List<VallaraPosition> positions)
        {
            var builder = new StringBuilder();
            var index = 0;
            foreach (var position in positions)
            {
                // Numbering starts at zero, so three positions give lines starting "0: ", "1: "
                // and "2: ", each followed by the position's ToString text.
                builder.AppendLine($"{index++}: {position}");
            }
            return builder.ToString();
        }
    }
}

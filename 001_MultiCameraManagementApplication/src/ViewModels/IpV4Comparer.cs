/*
 * Orders IPv4 address strings by numeric value instead of text, with null or empty strings
 * counting as 0 so they sort first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace MultiCameraManagementApplication.ViewModels
{
    public class IpV4Comparer : IComparer<string>
    {
        public int Compare(string? x, string? y)
        {
            uint xNumber,yNumber;

            if (!string.IsNullOrEmpty(x) && !string.IsNullOrEmpty(y))
            {
                xNumber = ConvertIPv4StringToUInt32(x);
                yNumber = ConvertIPv4StringToUInt32(y);

            }
            else
            {
                xNumber = string.IsNullOrEmpty(x) ? 0 : ConvertIPv4StringToUInt32(x);
                yNumber = string.IsNullOrEmpty(y) ? 0 : ConvertIPv4StringToUInt32(y);
            }

            return xNumber.CompareTo(yNumber);
        }

        private uint ConvertIPv4StringToUInt32(string ipString)
        {
            var ip = IPAddress.Parse(ipString);

            return BitConverter.ToUInt32(ip.GetAddressBytes().Reverse().ToArray());
        }
    }
}

/*
 * Declares a check and an update keyed by a reading date, both returning a bool inside
 * ResponseDTOOut.
 */
using System;
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.Com;

namespace galneRix.Com.Models.Interfaces.MyGate;

public interface IMyGatePoolManager
{
    Task<ResponseDTOOut<bool>> GetReadingsCheckAsync(DateTime readingDate);
    Task<ResponseDTOOut<bool>> UpdateReadingCheckAsync(DateTime readingDate);
}

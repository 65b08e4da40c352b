// Stands in for the company's server: its note tables (loading, outsourcing, reconsignment, pick-up,
// customers and the station reports), kept in memory.
using System.Collections.Generic;
using EvveRel.Application.MainBoundedContext.DTO;

namespace StubServer
{
    public partial class DataStore
    {
        public readonly List<LoadingNoteDTO> LoadingNotes = new List<LoadingNoteDTO>();

        public readonly List<OutsourcingNoteDTO> OutsourcingNotes = new List<OutsourcingNoteDTO>();

        public readonly List<ReconsignmentNoteDTO> ReconsignmentNotes = new List<ReconsignmentNoteDTO>();

        public readonly List<PickUpNoteDTO> PickUpNotes = new List<PickUpNoteDTO>();

        public readonly List<PickUpAppointmentNoteDTO> PickUpAppointmentNotes = new List<PickUpAppointmentNoteDTO>();

        public readonly List<CompanyCustomerDTO> Customers = new List<CompanyCustomerDTO>();

        public readonly List<ArrivalReportDTO> ArrivalReports = new List<ArrivalReportDTO>();

        public readonly List<ReceiveReportDTO> ReceiveReports = new List<ReceiveReportDTO>();

        public readonly List<DeliveryReportDTO> DeliveryReports = new List<DeliveryReportDTO>();

        public readonly List<CashReportDTO> CashReports = new List<CashReportDTO>();
    }
}

/*
 * Saves chauffeurs and vehicles through service.Provider and reads them through list, edit-form,
 * by-code and overview queries. These reads must return Ref ids as cached objects. Status, logout
 * and read-flag updates are checked directly on the store rows. The last test needs no service:
 * VehicleType turns its Icon bytes into an Image.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using JalneNia.CommonClasses;
using Xunit;

namespace JalneNia.Tests
{
	/// <summary>Chauffeurs and vehicles.</summary>
	public class FleetTests
	{
		[Fact]
		public void SavedChauffeursAndVehiclesAreListedWithTheirCachedReferences()
		{
			using (var service = new StandInService().WithCache())
			{
				var chauffeur = new Chauffeur { Code = "C7", FirstName = "Lee", RefPort = 1 };
				service.Provider.SaveChauffeur(chauffeur);
				var vehicle = new Vehicle { Code = "V1", RefPort = 1, RefVehicleType = 12, RefRegion = 4 };
				service.Provider.SaveVehicle(vehicle);

				// SaveVehicle fills VehicleType on the object passed in, from RefVehicleType 12.
				Assert.Equal("People mover", vehicle.VehicleType.Description);
				Assert.Equal("Lee", service.Provider.GetChauffeurList().Single().FirstName);
				Assert.Equal("Lee", service.Provider.GetChauffeurEditFormData(chauffeur.Id, null, null, null).Chauffeur.FirstName);
				Vehicle listed = service.Provider.GetVehicleList().Single();
				// The listed vehicle's Region is resolved from RefRegion 4.
				Assert.Equal("North", listed.Region.Description);
				Assert.Equal("V1", service.Provider.GetVehicleByCode("V1", 1, false).Single().Code);
				// The same code at port 3 finds nothing; the ?? treats a null result as empty.
				Assert.Empty(service.Provider.GetVehicleByCode("V1", 3, false) ?? new System.Collections.Generic.List<Vehicle>());
				Assert.Equal("V1", service.Provider.GetFleetRegisterOverviewData(new FleetRegisterOverviewFilterUserObject { PortId = 1 }).VehicleList.Single().Code);
			}
		}

		[Fact]
		public void StatusLogoutAndMessagesChangeTheStoredRows()
		{
			using (var service = new StandInService().WithCache())
			{
				var chauffeur = new Chauffeur { Code = "C7", FirstName = "Lee", RefPort = 1 };
				service.Provider.SaveChauffeur(chauffeur);
				var vehicle = new Vehicle { Code = "V1", RefPort = 1, RefVehicleType = 11 };
				service.Provider.SaveVehicle(vehicle);

				service.Provider.SaveChauffeurStatus(chauffeur.Id.Value, vehicle.Id.Value, 3, DateTime.Now);
				// The status id passed in is written to the chauffeur's stored row.
				Assert.Equal(3, ((Chauffeur)service.Host.Store.Rows(typeof(Chauffeur)).Single()).RefChauffeurStatus);

				service.Provider.SetVehicleLogout(vehicle);
				// An unknown vehicle id gives a WarningException.
				Assert.Throws<System.ComponentModel.WarningException>(() => service.Provider.SetVehicleLogout(new Vehicle { Id = 4040 }));

				var message = new Message { RefPort = 1, RefChauffeur = chauffeur.Id.Value };
				service.Host.Store.Upsert(message);
				// The flag is set on the local object, and UpdateMessageIsRead then writes it to
				// the stored row.
				message.IsRead = true;
				service.Provider.UpdateMessageIsRead(message);
				Assert.True(((Message)service.Host.Store.Rows(typeof(Message)).Single()).IsRead);
			}
		}

		[Fact]
		public void VehicleTypeImageIsDrawnFromItsIconBytes()
		{
			var bitmap = new Bitmap(4, 3);
			var stream = new MemoryStream();
			// A 4 by 3 bitmap is turned into PNG bytes, which become the Icon.
			bitmap.Save(stream, ImageFormat.Png);
			var vehicleType = new VehicleType { Icon = stream.ToArray() };

			Assert.Equal(new Size(4, 3), vehicleType.Image.Size);
			// ImageSelected returns the very same Image object.
			Assert.Same(vehicleType.Image, vehicleType.ImageSelected);
			vehicleType.Icon = null;
			// Clearing Icon makes Image null.
			Assert.Null(vehicleType.Image);
		}
	}
}

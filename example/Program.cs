/*
 * Runs the models the way an MVC view would use them and prints what each step yields. It
 * validates an address with an empty City through DataAnnotations, lists the editable properties
 * of OrganizationProfileViewModel from MVC's metadata provider, and builds navigation entries for
 * two administered organizations.
 */
namespace MvcApplication1.Models.Example {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Web.Mvc;

    // Uses the models as an MVC application does: display text, validation, edit-form metadata, navigation.
    public static class Program
    {
        public static void Main()
        {
            Address address = new Address { Street = "1 Main St", City = "", Zip = "12345", Country = "USA" };
            Console.WriteLine("FullAddress: " + address.FullAddress);
            var results = new List<ValidationResult>();
            // Passing true checks every validation attribute, not only Required. An empty City
            // fails Required because empty strings are rejected by default, so City appears among
            // the printed names.
            Validator.TryValidateObject(address, new ValidationContext(address), results, true);
            Console.WriteLine("Invalid with City empty: " + string.Join(", ", results.SelectMany(r => r.MemberNames)));

            Console.WriteLine("OrganizationProfileViewModel edit form:");
            // A null model is enough here because only attribute metadata is read. ShowForEdit
            // drops the hidden audit fields.
            foreach (ModelMetadata property in ModelMetadataProviders.Current.GetMetadataForProperties(null, typeof(OrganizationProfileViewModel)).Where(p => p.ShowForEdit))
            {
                // TemplateHint is preferred, so OrganizationcategoryId prints HiddenInput.
                // Otherwise DataTypeName is used, and then the word default.
                Console.WriteLine("  " + property.PropertyName + " (template " + (property.TemplateHint ?? property.DataTypeName ?? "default") + ")");
            }

            var admined = new[]
            {
                new OrganizationsAdmined { OrganizationId = Guid.NewGuid(), OrganizationName = "Alpha" },
                new OrganizationsAdmined { OrganizationId = Guid.NewGuid(), OrganizationName = "Beta" },
            };
            foreach (OrganizationNavigationData entry in OrganizationNavigationDataBuilder.BuildOrganizationNavigationData(admined, "Edit"))
            {
                Console.WriteLine("Navigation: " + entry.Text + " -> " + entry.ContenUrl);
            }
        }
    }
}

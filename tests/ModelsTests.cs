/*
 * Checks the models through the same framework paths MVC uses. These are DataAnnotations for
 * required and length rules, ModelMetadataProviders for display text and form metadata, the
 * navigation builder for URLs, and OrganizationUser's setters for trimming. Each test builds its
 * own objects, so no state is shared between tests.
 */
namespace MvcApplication1.Models.Tests {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Web.Mvc;
    using Xunit;

    public class ModelsTests
    {
        /// <summary>
        /// Each call returns a new valid address with every part within its length limit, so a test
        /// can change its copy freely.
        /// </summary>
        private static Address NewAddress()
        {
            return new Address { Street = "1 Main St", City = "Springfield", Zip = "12345", Country = "USA" };
        }

        // Names of the members that fail DataAnnotations validation, as MVC's model binding runs it.
        private static string[] Invalid(object model)
        {
            var results = new List<ValidationResult>();
            // Passing true checks every attribute, including length limits, not just Required.
            // Sorting the member names lets the tests compare against a fixed order.
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            return results.SelectMany(r => r.MemberNames).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void AddressIsShownByItsFullAddress()
        {
            Address address = NewAddress();
            // The accessor lambda hands the live address to the provider so SimpleDisplayText is
            // computed from it.
            ModelMetadata metadata = ModelMetadataProviders.Current.GetMetadataForType(() => address, typeof(Address));

            Assert.Equal("1 Main St, Springfield, 12345, USA", address.FullAddress);
            Assert.Equal(address.FullAddress, metadata.SimpleDisplayText);
        }

        [Fact]
        public void AddressRequiresEveryPartWithinItsLength()
        {
            Assert.Empty(Invalid(NewAddress()));
            // A fresh Address has null parts, so all four fail Required.
            Assert.Equal(new[] { "City", "Country", "Street", "Zip" }, Invalid(new Address()));

            // Each part sits exactly at its limit of 255, 50, 10 and 50 characters, which must
            // pass. Adding one character to each then fails all four.
            Address longest = new Address { Street = new string('s', 255), City = new string('c', 50), Zip = new string('z', 10), Country = new string('n', 50) };
            Assert.Empty(Invalid(longest));
            longest.Street += "s";
            longest.City += "c";
            longest.Zip += "z";
            longest.Country += "n";
            Assert.Equal(new[] { "City", "Country", "Street", "Zip" }, Invalid(longest));
        }

        [Fact]
        public void OrganizationCategoryRequiresNameAndDescriptionWithinTheirLength()
        {
            // Same boundary check: Name at 18 and Description at 50 pass, while 19 and 51 fail.
            OrganizationCategory category = new OrganizationCategory { Name = new string('n', 18), Description = new string('d', 50) };
            Assert.Empty(Invalid(category));

            category.Name += "n";
            category.Description += "d";
            Assert.Equal(new[] { "Description", "Name" }, Invalid(category));
            Assert.Equal(new[] { "Description", "Name" }, Invalid(new OrganizationCategory()));
        }

        [Theory]
        [InlineData(typeof(OrganizationProfileViewModel))]
        [InlineData(typeof(RegisterOrganizationViewModel))]
        public void OrganizationFormsHideAuditFieldsAndOfferCategoryDropDown(Type form)
        {
            // Activator.CreateInstance needs a public parameterless constructor on each form type.
            // The metadata is keyed by property name for lookup.
            Dictionary<string, ModelMetadata> properties = ModelMetadataProviders.Current
                .GetMetadataForProperties(Activator.CreateInstance(form), form)
                .ToDictionary(p => p.PropertyName);

            Assert.Equal("HiddenInput", properties["OrganizationcategoryId"].TemplateHint);
            Assert.True(properties["OrganizationcategoryId"].ShowForEdit);
            foreach (string hidden in new[] { "Lastaudit", "Auditby", "Isvalid", "Validoptions" })
            {
                // Passing the name as the message identifies which property was shown for edit.
                Assert.False(properties[hidden].ShowForEdit, hidden);
            }
            Assert.Equal("DateTime", properties["Lastaudit"].DataTypeName);
            Assert.Equal("MultilineText", properties["Validoptions"].DataTypeName);
            Assert.Equal("DropDownList", properties["OrganizationCategory"].TemplateHint);
        }

        [Fact]
        public void NavigationHasOneEntryPerOrganizationInInputOrder()
        {
            Guid first = Guid.NewGuid();
            Guid second = Guid.NewGuid();
            var admined = new[]
            {
                new OrganizationsAdmined { OrganizationId = first, OrganizationName = "Alpha" },
                new OrganizationsAdmined { OrganizationId = second, OrganizationName = "Beta" },
            };

            // ToList enumerates the builder's result once, so both assertions read the same
            // entries.
            var entries = OrganizationNavigationDataBuilder.BuildOrganizationNavigationData(admined, "Edit").ToList();

            Assert.Equal(new[] { "Alpha", "Beta" }, entries.Select(e => e.Text));
            // Each URL is the action name followed by the OrganizationId query parameter, for
            // example Edit?OrganizationId= plus the Guid's default text.
            Assert.Equal(new[] { "Edit?OrganizationId=" + first, "Edit?OrganizationId=" + second }, entries.Select(e => e.ContenUrl));
            Assert.Empty(OrganizationNavigationDataBuilder.BuildOrganizationNavigationData(new OrganizationsAdmined[0], "Edit"));
        }

        [Fact]
        public void OrganizationUserTrimsNameAndEmailAndRefusesNull()
        {
            OrganizationUser user = new OrganizationUser { UserName = "  ann ", Email = " ann@example.org  " };

            Assert.Equal("ann", user.UserName);
            Assert.Equal("ann@example.org", user.Email);
            // Assigning null raises NullReferenceException rather than storing null.
            Assert.Throws<NullReferenceException>(() => user.UserName = null);
            Assert.Throws<NullReferenceException>(() => user.Email = null);
        }
    }
}

/*
 * Saves entities through one gcutourswmEntities context and reads them back through a new one, so
 * the values checked come from the SQLite store rather than from objects the first context still
 * tracks. One test checks RalsavoDomainService's member list. The other saves one of each entity,
 * linked only through navigation properties, then updates a booking and deletes a subscription.
 * After each save it checks foreign keys, navigations in both directions, decimals, dates and
 * nulls.
 */
using System;
using System.Linq;
using SilverlightBusinessApplicationDemo.Web.Models;
using Xunit;

namespace SilverlightBusinessApplicationDemo.Web.Tests
{
    public class EntityModelTests : TestDatabases
    {
        [Fact]
        public void MemberListReturnsTheStoredMembers()
        {
            using (var context = new gcutourswmEntities())
            {
                context.AddToRalsavoUsers(new RalsavoUser { username = "ann_lee", firstname = "Ann", lastname = "Lee", datejoined = new DateTime(2025, 3, 1) });
                context.AddToRalsavoUsers(RalsavoUser.CreateRalsavoUser("bob_s"));
                context.SaveChanges();
            }

            // Sorting runs in memory after ToList, because the provider's SQL generator has no
            // case for a sort expression and would throw NotSupportedException.
            var members = new RalsavoDomainService().GetRalsavoUsers().ToList().OrderBy(user => user.username).ToList();

            Assert.Equal(new[] { "ann_lee", "bob_s" }, members.Select(user => user.username));
            Assert.Equal("Lee", members[0].lastname);
            Assert.Equal(new DateTime(2025, 3, 1), members[0].datejoined);
            Assert.Null(members[1].firstname);
        }

        [Fact]
        public void EveryEntityRoundTripsWithItsRelationships()
        {
            using (var context = new gcutourswmEntities())
            {
                var package = new Package { packageID = 1, packagename = "Coast", location = "Gold Coast", adultprice = 199.95m, childprice = 99.50m, sales = 3 };
                // Relationships are set only through navigation properties. Adding the package and
                // the booking brings the tour, user and mailing list into the context with them,
                // and the foreign-key values are filled in from those links.
                var tour = new Tour { tourID = 10, departuredate = new DateTime(2027, 1, 15, 9, 30, 0), offer = 10m, Package = package };
                var user = new RalsavoUser { username = "ann_lee", firstname = "Ann" };
                var list = new MailingList { mailinglistID = 5, title = "Offers" };
                context.AddToPackages(package);
                context.AddToBookings(new Booking { bookingID = 100, adults = 2, children = 1, status = "booked", Tour = tour, User = user });
                context.AddToSubscriptions(new Subscription { subscriptiondate = new DateTime(2026, 12, 1), MailingList = list, User = user });
                context.SaveChanges();
            }

            using (var context = new gcutourswmEntities())
            {
                // ToList keeps the query a plain scan. The navigations below are read without
                // Include, so each loads on first access while this context is open.
                Booking booking = context.Bookings.ToList().Single();
                Assert.Equal(10, booking.tourID);
                Assert.Equal("ann_lee", booking.username);
                Assert.Equal(new DateTime(2027, 1, 15, 9, 30, 0), booking.Tour.departuredate);
                Assert.Equal("Ann", booking.User.firstname);
                Assert.Equal(199.95m, booking.Tour.Package.adultprice);
                Assert.Equal(99.50m, booking.Tour.Package.childprice);
                Assert.Equal(10, booking.Tour.Package.Tours.Single().tourID);
                Assert.Equal(100, booking.Tour.Bookings.Single().bookingID);
                Assert.Equal(100, booking.User.Bookings.Single().bookingID);

                Subscription subscription = booking.User.Subscriptions.Single();
                Assert.Equal(5, subscription.mailinglistID);
                Assert.Equal("Offers", subscription.MailingList.title);
                Assert.Equal("ann_lee", subscription.MailingList.Subscriptions.Single().User.username);
                Assert.Equal(new DateTime(2026, 12, 1), subscription.subscriptiondate);

                booking.status = "cancelled";
                // Setting adults to null while leaving children at 1 checks that the update writes
                // a NULL and leaves the other column as it was.
                booking.adults = null;
                context.DeleteObject(subscription);
                context.SaveChanges();
            }

            using (var context = new gcutourswmEntities())
            {
                Booking booking = context.Bookings.ToList().Single();
                Assert.Equal("cancelled", booking.status);
                Assert.Null(booking.adults);
                Assert.Equal(1, booking.children);
                Assert.Empty(context.Subscriptions.ToList());
                Assert.Empty(context.MailingLists.ToList().Single().Subscriptions);
            }
        }
    }
}

/*
 * Takes payment for an event booking through the SecureSubmit services, either as an electronic
 * cheque sale or as a card charge. Both methods build an HpsServicesConfig from the provider
 * settings and copy the billing address into the service's holder type. Each logs the start and
 * the gateway reply to the booking's checkout log and reports success as a bool. failReason and
 * referenceNumber are assigned on every path, so callers can show the reason whether or not the
 * payment went through.
 */
using System;
using System.Net;
using EventPlannerModule.Model.SignUpToEvent;
using SecureSubmit.Entities;
using SecureSubmit.Infrastructure;
using SecureSubmit.Services;
using SecureSubmit.Services.Check;
using SecureSubmit.Services.Credit;

namespace EventPlannerModule.Providers.Checkout.HeartLandSecureSubmit
{
    public static class HeartLandSecureSubmitController
    {
        /// <summary>
        /// Success depends on the exact response text "Transaction Approved"; any other text
        /// returns false with that text as failReason. On this path referenceNumber receives the
        /// authorization code rather than the reference number.
        /// </summary>
        public static bool DoChequePayment(EventBooking booking, AcceptHeartLandSecureSubmitSettings settings, string routingNumber, string accountNumber, string checkNumber, string checkName, string driversLicenseNumber, out string failReason, out string referenceNumber)
        {
            try
            {
                // Sets the process-wide TLS version before the service opens its connection.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                referenceNumber = "";
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("start process to cheeckout with heartland e-check, amount {0}", booking.GrandTotal));
                var config = new HpsServicesConfig {SecretApiKey = settings.SecretApiKey, DeveloperId = settings.DeveloperId, VersionNumber = settings.VersionNumber};
                var checkService = new HpsCheckService(config);
                // The account type is fixed to checking, and both the driver's licence state and
                // the address state take the billing region code, unlike the card path, which uses
                // the region name.
                var check = new HpsCheck
                {
                    CheckHolder = new HpsCheckHolder
                    {
                        CheckName = checkName,
                        Email = booking.BillingAddress.EmailAddress,
                        FirstName = booking.BillingAddress.FirstName,
                        LastName = booking.BillingAddress.Surname,
                        Phone = booking.BillingAddress.Phone,
                        DlNumber = driversLicenseNumber,
                        DlState = booking.BillingAddress.RegionCode,
                        Address = new HpsAddress
                        {
                            Address = booking.BillingAddress.Address1,
                            City = booking.BillingAddress.City,
                            Country = booking.BillingAddress.Country,
                            State = booking.BillingAddress.RegionCode,
                            Zip = booking.BillingAddress.PostCode
                        }
                    },
                    AccountNumber = accountNumber,
                    AccountType = Hps.Exchange.PosGateway.Client.accountTypeType.checking,
                    CheckNumber = checkNumber,
                    RoutingNumber = routingNumber
                };

                // The amount is rounded to cents with banker's rounding, so 10.125 becomes 10.12
                // and 10.135 becomes 10.14.
                var response = checkService.Sale(Hps.Exchange.PosGateway.Client.checkActionType.SALE, check, Decimal.Round( booking.GrandTotal, 2));
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("{0}, {1}, {2}, {3}", response.AuthorizationCode, response.ReferenceNumber, response.ResponseCode, response.ResponseText));
                failReason = response.ResponseText;
                referenceNumber = response.AuthorizationCode;
                // An exact, case-sensitive comparison, so any change in the gateway's wording
                // counts as a failure.
                return response.ResponseText == "Transaction Approved";
            }
            catch (HpsInvalidRequestException)
            {
                // Each catch maps one service exception type to a fixed customer message and logs
                // it; these specific types must stay ahead of the general Exception catch, or the
                // code will not compile.
                failReason = "Invalid dollar amount";
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("fail reason {0}", failReason));
                referenceNumber = "";
                return false;
            }
            catch(HpsAuthenticationException)
            {
                failReason = "Invalid credentials entered, please contact admin.";
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("fail reason {0}", failReason));
                referenceNumber = "";
                return false;
            }
            catch (HpsCreditException)
            {
                failReason = "Your card could not be processed.";
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("fail reason {0}", failReason));
                referenceNumber = "";
                return false;
            }
            catch (Exception ex)
            {
                // Any other exception passes its raw message through as failReason, unlike the
                // card path, which shows a fixed prompt.
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("exception: {0}", ex.Message));
                failReason = ex.Message;
                referenceNumber = "";
                return false;
            }
        }

        /// <summary>
        /// Tokenizes the card with the public key and then charges that token through the
        /// secret-key credit service, so the charge call never receives the card number. Success
        /// requires the exact text "APPROVAL", and referenceNumber gets the charge's
        /// ReferenceNumber.
        /// </summary>
        public static bool DoPayment(EventBooking booking, AcceptHeartLandSecureSubmitSettings settings, string cardnumber, int expiryMonth, int expiryYear, int ccy,out string failReason, out string referenceNumber)
        {
            
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                 referenceNumber = "";
                 EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("start process to cheeckout with heartland, amount {0}", booking.GrandTotal));
                        var config = new HpsServicesConfig { SecretApiKey = settings.SecretApiKey, DeveloperId = settings.DeveloperId, VersionNumber = settings.VersionNumber };
                        var chargeService = new HpsCreditService(config);
                        // The address state here is the region name, whereas the cheque path sends
                        // the region code.
                        var cardHolder = new HpsCardHolder
                        {
                            Address = new HpsAddress { Zip = booking.BillingAddress.PostCode, Address = booking.BillingAddress.Address1, City = booking.BillingAddress.City, Country = booking.BillingAddress.Country, State = booking.BillingAddress.Region },
                            Email = booking.BillingAddress.EmailAddress,
                            FirstName = booking.BillingAddress.FirstName,
                            LastName = booking.BillingAddress.Surname,
                            Phone = booking.BillingAddress.Phone
                        };

                        // The ccy argument is sent as the card's Cvv.
                        var card = new HpsCreditCard
                        {
                            Cvv = ccy,
                            ExpMonth = expiryMonth,
                            ExpYear = expiryYear,
                            Number = cardnumber
                        };


                        var tokenService = new HpsTokenService(settings.PublicApiKey);

                        // An exception thrown here skips the charge and is handled by the catches
                        // below.
                        var tokenData = tokenService.GetToken(card);
                        EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("token: {0}", tokenData.token_value));
                        // The amount is rounded to two places, as on the cheque path, and charged
                        // in US dollars whatever currency the booking uses; the booking id goes
                        // along as a string argument.
                        var charge = chargeService.Charge(Decimal.Round(booking.GrandTotal, 2), "usd", tokenData.token_value, cardHolder, false, booking.BookingId.ToString(), false);
                        EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("{0}, {1}, {2}, {3}, {4}", charge.AuthorizationCode, charge.AuthorizedAmount, charge.ReferenceNumber, charge.ResponseCode, charge.ResponseText));
                        failReason = charge.ResponseText;
                        referenceNumber = charge.ReferenceNumber;
                        // A decline returns false with the gateway's own text as failReason.
                        return charge.ResponseText=="APPROVAL";
            }
            catch(HpsInvalidRequestException)
            {
                failReason = "Invalid dollar amount";
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("fail reason {0}", failReason));
                referenceNumber = "";
                return false;
            }
            catch(HpsAuthenticationException)
            {
                failReason = "Invalid credentials entered, please contact admin.";
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("fail reason {0}", failReason));
                referenceNumber = "";
                return false;
            }
            catch (HpsCreditException)
            {
                failReason = "Your card could not be processed.";
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("fail reason {0}", failReason));
                referenceNumber = "";
                return false;
            }
            catch (HpsGatewayException)
            {
                // Gateway errors are reported to the customer as bad card data, and only that
                // fixed message is logged.
                failReason = "Invalid card data entered.";
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("fail reason {0}", failReason));
                referenceNumber = "";
                return false;
            }
            catch (Exception ex)
            {
                // Unexpected exceptions show the customer a fixed prompt, while the actual
                // exception message goes only to the checkout log.
                failReason = "Please check the card data you have entered.";
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("fail reason {0}", ex.Message));
                referenceNumber = "";
                return false;
            }
        }
    }
}

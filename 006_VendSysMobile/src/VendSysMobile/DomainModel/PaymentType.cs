/*
 * Byte-backed payment methods; zero means no payment was taken.
 */
using System;

namespace VendSysMobile.DomainModel
{
    public enum PaymentType: Byte
    {
        NoPayment = 0,
        PaymentWithCash = 1,
        PaymentWithCheck = 2,
        PaymentWithCreditCard = 3,
        Other = 4,
        ACH=5
    }
}
